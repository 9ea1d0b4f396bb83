/*
 * Builds a mixer spur calculator at run time and lists the ranges of f that satisfy m·f + n·LO =
 * IF for signed harmonic orders m and n, where f is the value of the first input column.
 * Mtp_Function_MixerSpur_Load creates two panels and two group panels, then one control per row of
 * the parallel tables SetCtrl and SetPara, and finally draws a mixer symbol. No control is kept in
 * a field: every method finds controls again by Name through the Controls string indexers, so the
 * names in SetCtrl, the names fixed inside the builder methods and the lookups in the handlers
 * must agree. The button and the decimal-digit box both run BtnMixSpurCal_Click, which validates
 * the text boxes, builds harmonic ranges and passes each overlapping (m, n) pair to
 * Mixer_Results_Display as a grid row. RdoChoose_CheckedChanged only relabels or hides inputs; the
 * calculation reads the LO mode and conversion direction from the radio buttons itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;



    namespace GarriVio.LORRIRIA_04_Function
    {
        /// <summary>
        /// A DevComponents MetroForm whose only field is the designer's components container. Every
        /// value the methods share lives in the run-time controls (Text, Value, Checked, Visible),
        /// and methods reach each other's data by looking those controls up by Name.
        /// </summary>
        public class Mtp_Function_MixerSpur : MetroForm
        {


            /// <summary>
            /// Only the designer settings are applied here; the panels and inputs come from the
            /// Load handler. Until the form loads, a lookup such as
            /// this.Controls["PnlMixerSpurious"] finds nothing, and the handlers below would fail
            /// on the missing panel.
            /// </summary>
            public Mtp_Function_MixerSpur()
            {
                InitializeComponent();

                // Load runs once, before the form is first displayed, so all run-time controls
                // exist by the time the user can press the button.
                this.Load += Mtp_Function_MixerSpur_Load;


            }

            /// <summary>
            /// Creates the interface in a fixed order: panels, group panels, one control per
            /// SetCtrl row, then the mixer symbol. The order matters because RdoCellDefine sets
            /// Checked before it returns, which fires RdoChoose_CheckedChanged at once. That
            /// handler relabels TxtLOmax, LabLOmin, LabRF and other captions, so those controls
            /// (rows 1 to 13) must exist before rows 14 and 16 are created.
            /// </summary>
            private void Mtp_Function_MixerSpur_Load(object sender, EventArgs e)
            {

                #region 定义Pnl

                // Title strip holding the heading, the two calculation-method radio buttons and
                // the button. Dock Top stretches the strip to the form's client width and replaces
                // the width taken from this.Width; only the 60 px height is kept.
                System.Windows.Forms.Panel PnlMtpMixerSpurTitle = new System.Windows.Forms.Panel();
                // The calculation finds RdoAppcadCal and RdoTypicalCal through this Name, not
                // through the variable name, so it must match the lookups in BtnMixSpurCal_Click.
                PnlMtpMixerSpurTitle.Name = "PnlMixerSpuriousTitle";
                PnlMtpMixerSpurTitle.BackColor = System.Drawing.Color.Beige;
                PnlMtpMixerSpurTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
                PnlMtpMixerSpurTitle.Size = new System.Drawing.Size(this.Width, 60);
                PnlMtpMixerSpurTitle.Dock = DockStyle.Top;
                this.Controls.Add(PnlMtpMixerSpurTitle);


                System.Windows.Forms.Panel PnlMtpMixerSpur = new System.Windows.Forms.Panel();
                // Every handler starts its lookups with this.Controls["PnlMixerSpurious"]. The
                // string indexer searches only direct children of the form, so this panel must
                // stay a direct child with exactly this Name.
                PnlMtpMixerSpur.Name = "PnlMixerSpurious";
                PnlMtpMixerSpur.BackColor = System.Drawing.Color.Transparent;
                PnlMtpMixerSpur.BorderStyle = System.Windows.Forms.BorderStyle.None;
                // Fill takes the client area that docked siblings leave free. The absolute
                // Locations of its children are measured from its own top-left corner.
                PnlMtpMixerSpur.Dock = DockStyle.Fill;
                // The spur table grows by 20 px a row, so the panel scrolls to its last rows.
                PnlMtpMixerSpur.AutoScroll = true;
                this.Controls.Add(PnlMtpMixerSpur);
                #endregion

                #region 定义Radio Gpbl
                // The LO-mode radio buttons get their own container because WinForms makes radio
                // buttons exclusive only among siblings of one parent. RdoLOVariable and
                // RdoLOFixed therefore exclude each other but not the conversion-mode pair. At
                // (183, 350) the group sits below the LO inputs, whose lowest control, NudLOHar,
                // is at y 310.
                DevComponents.DotNetBar.Controls.GroupPanel GpblLoMode = new DevComponents.DotNetBar.Controls.GroupPanel();
                GpblLoMode.Name = "GpblLoMode";
                GpblLoMode.Text = "System Lo Mode";
                GpblLoMode.BackColor = System.Drawing.Color.Transparent;
                GpblLoMode.CanvasColor = System.Drawing.SystemColors.Control;
                GpblLoMode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                GpblLoMode.DisabledBackColor = System.Drawing.Color.Empty;
                GpblLoMode.Size = new System.Drawing.Size(160, 80);
                GpblLoMode.Location = new System.Drawing.Point(183, 350);
                // Colours come from the style manager's scheme parts with a vertical gradient.
                // Borders are one-pixel solid lines and corners are rounded, turning square while
                // the mouse is over the panel or pressed on it.
                GpblLoMode.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
                GpblLoMode.Style.BackColorGradientAngle = 90;
                GpblLoMode.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
                GpblLoMode.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                GpblLoMode.Style.BorderBottomWidth = 1;
                GpblLoMode.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
                GpblLoMode.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                GpblLoMode.Style.BorderLeftWidth = 1;
                GpblLoMode.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                GpblLoMode.Style.BorderRightWidth = 1;
                GpblLoMode.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                GpblLoMode.Style.BorderTopWidth = 1;
                GpblLoMode.Style.CornerDiameter = 4;
                GpblLoMode.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                GpblLoMode.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                GpblLoMode.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
                GpblLoMode.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                GpblLoMode.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                GpblLoMode.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                // The group is nested inside the scrolling panel, so the calculation reaches its
                // radios through two lookups, PnlMixerSpurious and then GpblLoMode.
                PnlMtpMixerSpur.Controls.Add(GpblLoMode);



                // Styled like GpblLoMode and holding RdoDownConv and RdoUpConv. At x 410 the two
                // groups sit side by side at the same height.
                DevComponents.DotNetBar.Controls.GroupPanel GpblConvMode = new DevComponents.DotNetBar.Controls.GroupPanel();
                GpblConvMode.Name = "GpblConvMode";
                GpblConvMode.Text = "System Conversion Mode";
                GpblConvMode.BackColor = System.Drawing.Color.Transparent;
                GpblConvMode.CanvasColor = System.Drawing.SystemColors.Control;
                GpblConvMode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                GpblConvMode.DisabledBackColor = System.Drawing.Color.Empty;
                GpblConvMode.Size = new System.Drawing.Size(160, 80);
                GpblConvMode.Location = new System.Drawing.Point(410, 350);
                GpblConvMode.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
                GpblConvMode.Style.BackColorGradientAngle = 90;
                GpblConvMode.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
                GpblConvMode.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                GpblConvMode.Style.BorderBottomWidth = 1;
                GpblConvMode.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
                GpblConvMode.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
                GpblConvMode.Style.BorderLeftWidth = 1;
                GpblConvMode.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
                GpblConvMode.Style.BorderRightWidth = 1;
                GpblConvMode.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                GpblConvMode.Style.BorderTopWidth = 1;
                GpblConvMode.Style.CornerDiameter = 4;
                GpblConvMode.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                GpblConvMode.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                GpblConvMode.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
                GpblConvMode.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
                GpblConvMode.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                GpblConvMode.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                PnlMtpMixerSpur.Controls.Add(GpblConvMode);



                #endregion

                #region 定义Controls



                // Each row describes one control. In text box and numeric rows the columns are
                // control name, label name and label text; in label, radio, grid and button rows
                // they are name and text, with the third column empty. Row positions are tied to
                // the index ranges in the loop below and to the rows of SetPara. Inserting a row
                // moves every later control into another branch and onto another row's size and
                // position.
                string[,] SetCtrl = { {"LabTitle","Mixer Spur Calculator",""},

                                   {"TxtRFmin","LabRFmin","Min RF Freq"},
                                   {"TxtRFmax","LabRFmax","Max RF Freq"},
                                   {"TxtLOmin","LabLOmin","Min LO Freq"},
                                   {"TxtLOmax","LabLOmax","Max LO Freq"},
                                   {"TxtIFmin","LabIFmin","Min IF Freq"},
                                   {"TxtIFmax","LabIFmax","Max IF Freq"},
                                   {"TxtSpurNum","LabSpurNum","No. of Spurs: "},

                                   {"NudRFHar","LabRFHar","Harmonic(m)="},
                                   {"NudLOHar","LabLOHar","Harmonic(n)="},
                                   {"NudFreDecimal","LabFreDecimal","Decimal digit:"},

                                   {"LabRF","RF",""},
                                   {"LabIF","IF",""},
                                   {"LabLO","LO",""},

                                   {"RdoLOVariable","LO Variable Mode",""},
                                   {"RdoLOFixed","LO Fixed Mode",""},
                                   {"RdoDownConv","Down Conversion",""},
                                   {"RdoUpConv","Up Conversion",""},
                                   {"RdoAppcadCal","Appcad Cal Method",""},
                                   {"RdoTypicalCal","Typical Cal Method",""},

                                   {"NewDgvPara","Dgv",""},

                                   {"BtnSpurCal","Calculator","" }
                                    };




                #endregion

                // These locals hide the form's own Width, Height and Margin properties for the
                // rest of the method, which is why the title panel above uses this.Width. From
                // here on, Width means 70.
                int Width = 70;
                int Height = 30;
                // Spacing unit: stacked inputs sit Margin*3 = 30 px apart, the height of one text
                // box.
                int Margin = 10;
                // The RF input column starts at (100, 100). SetPara derives the LO column at x 270
                // and the IF column at x 500 from these two values.
                int BasisPointx = 100;
                int BasisPointy = 100;





                #region 定义与初始化各个Para

                // Only columns 0 to 3 (width, height, x, y) are passed on, and column 4 is unused.
                // Integer division happens before multiplication: BasisPointx/10*27 = 10*27 = 270
                // and BasisPointy/2*5 = 250.
                int[,] SetPara = { {Width*5, Margin*4, Margin/2 ,Margin, Margin}, 
                    
                {Width, Height, BasisPointx, BasisPointy, BasisPointx },

                {Width, Height,BasisPointx, BasisPointy+Margin*3, BasisPointx },
                {Width, Height,BasisPointx/10*27, BasisPointy/2*5, BasisPointx },
                {Width, Height,BasisPointx/10*27, BasisPointy/2*5+Margin*3, BasisPointx },
                {Width, Height,BasisPointx/10*50, BasisPointy, BasisPointx },
                {Width, Height,BasisPointx/10*50, BasisPointy+Margin*3, BasisPointx },
                {Width, Height,BasisPointx/10*50, BasisPointy+Margin*10, BasisPointx },

                {Width, Height,BasisPointx, BasisPointy+Margin*6, BasisPointx },
                { Width, Height,BasisPointx/10*27, BasisPointy/2*5+Margin*6, BasisPointx },
                { Width, Height,BasisPointx/10*50, BasisPointy+Margin*13, BasisPointx },

                {Width/2, Height,195, 95, BasisPointx },
                {Width/2, Height,370, 95, BasisPointx },
                {Width/2, Height,285, 215, BasisPointx },


                {Width*3, Height,Margin, Margin/2, BasisPointx },
                {Width*3, Height,Margin, Margin*3, BasisPointx },
                {Width*3, Height,Margin, Margin/2, BasisPointx },
                {Width*3, Height,Margin, Margin*3, BasisPointx },


                {Width/2*5, Height,BasisPointx*4, BasisPointy/4, BasisPointx },
                {Width/2*5, Height,BasisPointx*6, BasisPointy/4, BasisPointx } ,



                {Width*5, Height,BasisPointx*6, BasisPointy/4, BasisPointx },
                {Width/2*3, Height,BasisPointx*8, BasisPointy/4, BasisPointx }
            







                };
                #endregion

                #region 调用函数对Lbl，Dpnl，Rdo，Cbx，Gpbox进行初始化
                // Dispatches each row to a builder by its index and passes the matching SetPara
                // row. The loop bound comes from SetCtrl alone, so SetPara needs at least as many
                // rows (both have 22), or indexing it throws IndexOutOfRangeException.
                for (int i = 0; i < SetCtrl.GetLength(0); i++)
                {

                    // Row 0 is the heading, 350 by 40 at (5, 10) in the title strip.
                    if (i == 0)
                    {
                        ////上半部分的文本与数据输入

                        LabelCellDefine(PnlMtpMixerSpurTitle, SetCtrl[i, 0], SetCtrl[i, 1],
                            SetPara[i, 0], SetPara[i, 1], SetPara[i, 2], SetPara[i, 3], true);
                    }
                    else if ((i >= 1) && (i <= 7))
                    {
                        // Rows 1 to 7 add a text box and its caption. TxtRFmin is 70 by 30 at
                        // (100, 100) and its caption lands at (0, 95). TxtSpurNum, at (500, 200),
                        // is created hidden.
                        TextboxandLbelCellDefine(PnlMtpMixerSpur, SetCtrl[i, 0], SetCtrl[i, 1], SetCtrl[i, 2],
                           SetPara[i, 0], SetPara[i, 1], SetPara[i, 2], SetPara[i, 3], true);
                    }
                    else if ((i >= 8) && (i <= 10))
                    {
                        // Rows 8 to 10: NudRFHar at (100, 160) under the RF boxes, NudLOHar at
                        // (270, 310) under the LO boxes, and the hidden NudFreDecimal at (500,
                        // 230) under the spur count.
                        NumericUpDownCellDefine(PnlMtpMixerSpur, SetCtrl[i, 0], SetCtrl[i, 1], SetCtrl[i, 2],
                           SetPara[i, 0], SetPara[i, 1], SetPara[i, 2], SetPara[i, 3], true);
                    }
                    else if ((i >= 11) && (i <= 13))
                    {
                        // Rows 11 to 13 label the mixer symbol drawn at the end of Load. LabRF at
                        // (195, 95) sits over the input line that starts at (195, 130), LabIF at
                        // (370, 95) sits over the output line, and LabLO at (285, 215) sits below
                        // the small circle that spans y 180 to 210.
                        LabelCellDefine(PnlMtpMixerSpur, SetCtrl[i, 0], SetCtrl[i, 1],
                            SetPara[i, 0], SetPara[i, 1], SetPara[i, 2], SetPara[i, 3], true);
                    }
                    else if ((i >= 14) && (i <= 15))
                    {
                        // Rows 14 and 15 go into GpblLoMode at (10, 5) and (10, 30), coordinates
                        // relative to the group panel.
                        RdoCellDefine(GpblLoMode, SetCtrl[i, 0], SetCtrl[i, 1],
                            SetPara[i, 0], SetPara[i, 1], SetPara[i, 2], SetPara[i, 3], true);
                    }
                    else if ((i >= 16) && (i <= 17))
                    {
                        // Rows 16 and 17 form the conversion-direction pair inside GpblConvMode.
                        // Creating RdoDownConv checks it, which sets the RF and IF captions
                        // straight away.
                        RdoCellDefine(GpblConvMode, SetCtrl[i, 0], SetCtrl[i, 1],
                            SetPara[i, 0], SetPara[i, 1], SetPara[i, 2], SetPara[i, 3], true);
                    }
                    else if ((i >= 18) && (i <= 19))
                    {
                        // Rows 18 and 19 are the only radio buttons in the title strip, at x 400
                        // and 600, so they form their own exclusive pair there.
                        RdoCellDefine(PnlMtpMixerSpurTitle, SetCtrl[i, 0], SetCtrl[i, 1],
                            SetPara[i, 0], SetPara[i, 1], SetPara[i, 2], SetPara[i, 3], true);

                    }
                    else if (i == 20)
                    {
                        // Row 20 passes false, so the results grid stays hidden until a
                        // calculation gets past validation. The size and position that
                        // DgvCellDefine sets at its end take the place of this row's SetPara
                        // values.
                        DgvCellDefine(PnlMtpMixerSpur, SetCtrl[i, 0], SetCtrl[i, 1],
                            SetPara[i, 0], SetPara[i, 1], SetPara[i, 2], SetPara[i, 3], false);

                    }
                    else if (i == 21)
                    {
                        // Row 21 puts the 105 by 30 button at (800, 25) in the title strip. Its
                        // Text and Name are fixed inside BtnCellDefine rather than taken from
                        // SetCtrl.
                        BtnCellDefine(PnlMtpMixerSpurTitle, SetCtrl[i, 0], SetCtrl[i, 1],
                            SetPara[i, 0], SetPara[i, 1], SetPara[i, 2], SetPara[i, 3], true);
                    }


                    else

                    {
                    }

                }
                #endregion

                // Drawn last and added to the panel after the input controls, with a transparent
                // back colour. The y position uses BasisPointx and the x position BasisPointy,
                // both 100.
                MixerLogo_Paint(PnlMtpMixerSpur, 1, true, BasisPointy / 2 * 5 - 10, PointY_Set: (BasisPointx + Margin * 3));
            }









            #region 定义各类控件函数（含初始化）

            //Label 函数

            private void LabelCellDefine(Panel ParPnlName, string ctrlname, string ctrltext, int ctrlwidth, int ctrlheight,
               int ctrlOrinx, int ctrlOriny, Boolean torf)
            {
                // Builds a plain label for rows 0 and 11 to 13. torf sets Visible, and the
                // transparent back colour lets the parent panel's colour show through.
                System.Windows.Forms.Label Lbl = new Label();
                Lbl.Text = ctrltext;
                Lbl.Location = new System.Drawing.Point(ctrlOrinx, ctrlOriny);
                Lbl.Size = new System.Drawing.Size(ctrlwidth, ctrlheight);
                Lbl.BackColor = System.Drawing.Color.Transparent;
                Lbl.Visible = torf;
                Lbl.Name = ctrlname;
                Lbl.TextAlign = ContentAlignment.BottomCenter;

                // Only these four names get a larger font; any other name keeps the default label
                // font. Every row that reaches this method (0 and 11 to 13) matches one of the
                // cases.
                switch (ctrlname)
                {
                    case ("LabTitle"):
                        Lbl.Font = new Font("Arial", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        break;
                    case ("LabRF"):
                        Lbl.Font = new Font("Arial", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        break;
                    case ("LabIF"):
                        Lbl.Font = new Font("Arial", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        break;
                    case ("LabLO"):
                        Lbl.Font = new Font("Arial", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        break;
                    default:
                        break;
                }

                ParPnlName.Controls.Add(Lbl);
            }



            //TextBox Controls
            private void TextboxandLbelCellDefine(Panel ParPnlName, string Txtctrlname, string Rdoctrlname,
                string Rdoctrltext, int ctrlwidth, int ctrlheight, int ctrlOrinx, int ctrlOriny, Boolean torf)
            {
                // Builds an input text box and its caption label in the same panel. The caption's
                // Name (column 1 of SetCtrl) is what RdoChoose_CheckedChanged later uses to
                // relabel it.
                System.Windows.Forms.TextBox Txt = new TextBox();
                Txt.Name = Txtctrlname;
                Txt.Font = new Font("Arial", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                Txt.Location = new System.Drawing.Point(ctrlOrinx, ctrlOriny);
                Txt.Size = new System.Drawing.Size(ctrlwidth, ctrlheight);
                Txt.BackColor = System.Drawing.SystemColors.Control;
                Txt.TextAlign = HorizontalAlignment.Right;
                Txt.Visible = torf;
                ParPnlName.Controls.Add(Txt);
                // The key filter lets only digits and backspace through, so typed values are
                // whole, non-negative numbers. The calculation still has to catch a box the user
                // has emptied.
                Txt.KeyPress += new KeyPressEventHandler(Txt_KeyPress);


                System.Windows.Forms.Label Rdolab = new Label();
                Rdolab.Name = Rdoctrlname;
                Rdolab.Text = Rdoctrltext;
                // The caption sits 100 px left of and 5 px above its box, so a box at x 100 gets
                // its caption at x 0.
                Rdolab.Location = new System.Drawing.Point(ctrlOrinx - 100, ctrlOriny - 5);
                Rdolab.TextAlign = ContentAlignment.MiddleRight;
                // Integer division happens first: 70/60 = 1, so the caption is 95 px wide and ends
                // 5 px before its box. A box narrower than 60 px would get a caption 0 px wide.
                Rdolab.Size = new System.Drawing.Size((ctrlwidth / 60) * 95, ctrlheight);
                Rdolab.BackColor = System.Drawing.Color.Transparent;
                Rdolab.Font = new Font("Arial", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                Rdolab.Visible = torf;
                ParPnlName.Controls.Add(Rdolab);


                // Default example ranges are RF 6000 to 8000, LO 10000 to 12000 and IF 3900 to
                // 4100. They pass every check on the down-conversion, variable-LO path and produce
                // five spur rows.
                switch (Txtctrlname)
                {
                    case ("TxtRFmin"):
                        // Formatting a whole double with {0} gives "6000", with no decimals or
                        // group separators, so the text converts back cleanly through
                        // double.TryParse.
                        Txt.Text = string.Format("{0}", (Double)6000);
                        break;
                    case ("TxtRFmax"):
                        Txt.Text = string.Format("{0}", (Double)8000);
                        break;
                    case ("TxtLOmin"):
                        Txt.Text = string.Format("{0}", (Double)10000);
                        break;
                    case ("TxtLOmax"):
                        Txt.Text = string.Format("{0}", (Double)12000);
                        break;
                    case ("TxtIFmin"):

                        Txt.Text = string.Format("{0}", (Double)3900);
                        break;
                    case ("TxtIFmax"):
                        Txt.Text = string.Format("{0}", (Double)4100);
                        break;

                    // The spur-count box only shows output. It starts hidden and disabled, becomes
                    // visible after validation, and receives the number of rows found.
                    case ("TxtSpurNum"):
                        Txt.Visible = false;
                        Txt.Enabled = false;
                        Rdolab.Visible = false;
                        break;

                    default:
                        break;

                }

            }

            // NumericUpDown函数   按钮数值控件

            private void NumericUpDownCellDefine(Panel ParPnlName, string ctrlname, string LabelctrlName, string LabelctrlText, int ctrlwidth, int ctrlheight,
               int ctrlOrinx, int ctrlOriny, Boolean torf)
            {
                // Builds a NumericUpDown and its caption, using the same 100 px offset and 95 px
                // caption width rule as the text boxes.
                System.Windows.Forms.NumericUpDown Nud = new NumericUpDown();
                Nud.Name = ctrlname;
                Nud.Font = new Font("Arial", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                Nud.Location = new System.Drawing.Point(ctrlOrinx, ctrlOriny);
                Nud.Size = new System.Drawing.Size(ctrlwidth, ctrlheight);
                Nud.BackColor = System.Drawing.SystemColors.Control;
                Nud.TextAlign = HorizontalAlignment.Center;
                Nud.Visible = torf;
                ParPnlName.Controls.Add(Nud);
                // Shares the digit-only key filter with the text boxes.
                Nud.KeyPress += new KeyPressEventHandler(Txt_KeyPress);

                System.Windows.Forms.Label RdoLab = new Label();
                RdoLab.Name = LabelctrlName;
                RdoLab.Text = LabelctrlText;
                RdoLab.Location = new System.Drawing.Point(ctrlOrinx - 100, ctrlOriny - 5);
                RdoLab.TextAlign = ContentAlignment.MiddleRight;
                RdoLab.Size = new System.Drawing.Size((ctrlwidth / 60) * 95, ctrlheight);
                RdoLab.BackColor = System.Drawing.Color.Transparent;
                RdoLab.Font = new Font("Arial", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                RdoLab.Visible = torf;
                ParPnlName.Controls.Add(RdoLab);




                switch (ctrlname)
                {

                    case ("NudRFHar"):
                        // Value is set while the default range of 0 to 100 still applies, so
                        // lowering Maximum to 20 afterwards keeps 3 valid. Minimum stays 0, so an
                        // order of 0 is possible. An RF order of 0 runs only the skipped i == 0
                        // pass; an LO order of 0 leaves only the n = 0 rows.
                        Nud.Value = 3;
                        Nud.Maximum = 20;
                        break;

                    case ("NudLOHar"):
                        Nud.Value = 3;
                        Nud.Maximum = 20;
                        break;

                    // Digits after the decimal point for results, 0 to 6, matching the cases of
                    // the format switch in BtnMixSpurCal_Click.
                    case ("NudFreDecimal"):
                        Nud.Value = 2;
                        Nud.Minimum = 0;
                        Nud.Maximum = 6;
                        // Hidden until the first calculation passes validation, which shows the
                        // box together with its caption.
                        Nud.Visible = false;
                        RdoLab.Visible = false;
                        // Subscribed after Value = 2, so building this control doesn't start a
                        // calculation during Load. At that point the radio buttons, grid and
                        // button of later rows don't exist yet, and the lookups in
                        // BtnMixSpurCal_Click would fail.
                        Nud.ValueChanged += new EventHandler(NumericUpDown_ValueChanged);
                        break;
                    default:
                        break;

                }

            }




            // Radio Controls
            private void RdoCellDefine(Panel ParPnlName, string ctrlname, string ctrltext, int ctrlwidth, int ctrlheight,
               int ctrlOrinx, int ctrlOriny, Boolean torf)
            {
                // Builds one radio button in the given container. Its exclusive group is made of
                // whatever other radio buttons share that container.
                System.Windows.Forms.RadioButton Rdo = new RadioButton();
                Rdo.Text = ctrltext;
                Rdo.Location = new System.Drawing.Point(ctrlOrinx, ctrlOriny);
                Rdo.Size = new System.Drawing.Size(ctrlwidth, ctrlheight);
                Rdo.BackColor = System.Drawing.Color.Transparent;
                Rdo.Font = new Font("Arial", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ParPnlName.Controls.Add(Rdo);
                // Not a tab stop, so keyboard focus skips the radio buttons.
                Rdo.TabStop = false;
                Rdo.Name = ctrlname;
                // Subscribed before the switch below sets Checked, so the handler runs right away
                // for each default and sets the captions to match it.
                Rdo.CheckedChanged += new EventHandler(RdoChoose_CheckedChanged);

                switch (ctrlname)
                {
                    case ("RdoAppcadCal"):
                        // Default method. Spur rows are written only in the RdoAppcadCal branches
                        // of the calculation.
                        Rdo.Checked = true;



                        break;
                    case ("RdoTypicalCal"):
                        // Disabled, so the user can't select it and the calculation's
                        // RdoTypicalCal branches aren't reached through the interface.
                        Rdo.Enabled = false;





                        break;

                    case ("RdoLOVariable"):
                        // Default LO mode. The handler call this triggers keeps TxtLOmax and its
                        // caption visible.
                        Rdo.Checked = true;






                        break;
                    case ("RdoDownConv"):

                        // Default direction. The handler call this triggers writes the
                        // down-conversion captions.
                        Rdo.Checked = true;
                        break;



                    default:
                        break;

                }

            }








            /// //////////////dgv函数
            private void DgvCellDefine(Panel ParPnlName, string ctrlname, string ctrltext, int ctrlwidth, int ctrlheight,
                int ctrlOrinx, int ctrlOriny, Boolean torf)
            {
                // Builds the results grid, adding it to the panel before configuring it. Its name,
                // NewDgvPara from SetCtrl, is the key for every results lookup.
                System.Windows.Forms.DataGridView Dgv = new System.Windows.Forms.DataGridView();
                ParPnlName.Controls.Add(Dgv);
                Dgv.BackgroundColor = Color.LightGray;
                Dgv.Name = ctrlname;
                // Starts with one empty row. Mixer_Results_Clear removes it before results are
                // written, which keeps each row index equal to its spur number minus one.
                Dgv.RowCount = 1;
                Dgv.ColumnCount = 5;
                // There is no trailing new-row placeholder, so after clearing, the grid holds only
                // the rows Mixer_Results_Display adds.
                Dgv.AllowUserToAddRows = false;
                Dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkGray;

                // For each column: internal name, header text and width. The loop below reads
                // them.
                string[,] SetdgvColum = { { "MixerSpurNumber", "No.","30",""},
                                    {"RFLow", "RF Freq Low","120",""},
                                    {"RFHigh", "RF Freq High","120",""},
                                    {"RFHarm", "     m","50",""},
                                    {"LOHarn", "      n","50",""}
                                    };




                for (int i = 0; i < SetdgvColum.GetLength(0); ++i)
                {
                    Dgv.Columns[i].Name = SetdgvColum[i, 0];
                    Dgv.Columns[i].HeaderText = SetdgvColum[i, 1];
                    // Widths are stored as strings and converted with Convert.ToInt16.
                    Dgv.Columns[i].Width = Convert.ToInt16(SetdgvColum[i, 2]);
                    Dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    Dgv.Font = new Font("Arial", 9f, System.Drawing.FontStyle.Regular);
                    Dgv.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                // These fixed widths replace the ones from the table: 30 + 100 + 100 + 60 + 60 =
                // 350 px.
                Dgv.Columns[0].Width = 30;
                Dgv.Columns[1].Width = 100;
                Dgv.Columns[2].Width = 100;
                Dgv.Columns[3].Width = 60;
                Dgv.Columns[4].Width = 60;

                // torf is false from the Load loop, so the grid stays hidden until a calculation
                // passes validation.
                Dgv.Visible = torf;
                // Row headers show only beside the initial empty row; Mixer_Results_Display hides
                // them when the first result is added.
                Dgv.RowHeadersVisible = true;
                Dgv.EnableHeadersVisualStyles = true;
                Dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
                Dgv.ClearSelection();

                // Disabled, so users can't select or edit cells, and the results are display only.
                Dgv.Enabled = false;
                // The width is the 350 px column total plus 2. The 400 px height holds until a
                // calculation sets Height from the spur count.
                Dgv.Size = new System.Drawing.Size(350 + 2, 400);
                // Placed at (600, 100), right of the IF column, whose boxes end at x 570.
                Dgv.Location = new System.Drawing.Point(600, 100);

            }

            private void BtnCellDefine(Panel ParPnlName, string ctrlname, string ctrltext, int ctrlwidth, int ctrlheight,
                int ctrlOrinx, int ctrlOriny, Boolean torf)
            {

                // Builds the calculate button in the title strip. Its Text and Name are set below
                // rather than taken from ctrltext and ctrlname.
                System.Windows.Forms.Button Btn = new Button();
                Btn.Text = "Calculate";
                Btn.BackColor = Color.Transparent;
                Btn.Size = new System.Drawing.Size(ctrlwidth, ctrlheight);
                Btn.Location = new System.Drawing.Point(ctrlOrinx, ctrlOriny);
                Btn.Font = new Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ParPnlName.Controls.Add(Btn);
                Btn.TabStop = false;
                // Because the Name is fixed, any lookup of this button must use
                // Btn_Calculate_Frequency rather than BtnSpurCal from SetCtrl.
                Btn.Name = "Btn_Calculate_Frequency";

                // The click runs the whole calculation, and NumericUpDown_ValueChanged calls the
                // same handler.
                Btn.Click += new EventHandler(BtnMixSpurCal_Click);



            }




            #endregion

            #region 几类控件的触发按键
            /// <summary>
            /// Shared by all six radio buttons. CheckedChanged fires on every change, so it runs
            /// for the button being unchecked as well as the one being checked. It only relabels,
            /// shows or hides inputs; the calculation reads the Checked states itself, so nothing
            /// here recalculates.
            /// </summary>
            private void RdoChoose_CheckedChanged(object sender, EventArgs e)
            {
                {
                    // The sender is always a RadioButton, because only RdoCellDefine subscribes
                    // this handler; the switch works on the sender's Name.
                    string RDO_name = (sender as RadioButton).Name;
                    switch (RDO_name)
                    {

                        case ("RdoAppcadCal"):

                            break;

                        case ("RdoTypical"):

                            break;


                        // Variable LO shows the maximum-LO box and caption again and restores the
                        // minimum caption.
                        case ("RdoLOVariable"):
                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtLOmax"]).Visible = true;
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabLOmax"]).Visible = true;

                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabLOmin"]).Text = "Min LO Freq";

                            break;

                        // Fixed LO hides the maximum box and turns TxtLOmin into the single LO
                        // value, which is the only LO box the fixed-mode calculation reads.
                        case ("RdoLOFixed"):
                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtLOmax"]).Visible = false;
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabLOmax"]).Visible = false;

                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabLOmin"]).Text = "Fixed LO Freq";



                            break;

                        // Down conversion restores the captions: RF on the first input column and
                        // IF on the third.
                        case ("RdoDownConv"):
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabRFmin"]).Text = "Min RF Freq";
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabRFmax"]).Text = "Max RF Freq";

                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabIFmin"]).Text = "Min IF Freq";
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabIFmax"]).Text = "Max IF Freq";


                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabRF"]).Text = "RF";
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabIF"]).Text = "IF";


                            break;
                        // Up conversion swaps only the captions. TxtRFmin and TxtRFmax still feed
                        // RFmin and RFmax but are now captioned IF, and the TxtIF boxes are
                        // captioned RF. The up-conversion check in the calculation compares values
                        // according to these swapped captions. LabLO keeps its text.
                        case ("RdoUpConv"):
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabRFmin"]).Text = "Min IF Freq";
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabRFmax"]).Text = "Max IF Freq";

                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabIFmin"]).Text = "Min RF Freq";
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabIFmax"]).Text = "Max RF Freq";

                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabRF"]).Text = "IF";
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabIF"]).Text = "RF";

                            break;



                        default: break;
                    }
                }

            }

            /// <summary>
            /// Reruns the full calculation when the decimal-digit count changes, including
            /// validation and its message boxes. sender and e are passed as null; the click handler
            /// doesn't read them.
            /// </summary>
            private void NumericUpDown_ValueChanged(object sender, EventArgs e)
            {
                BtnMixSpurCal_Click(null, null);
            }
            #endregion

            #region Mixer Logo
            /// <summary>
            /// Draws a mixer symbol into a new picture box on the given panel: an input line, a
            /// circle with a cross, an output line, and a vertical line down to a small circle
            /// holding one sine period. Times repeats the drawing at the same coordinates, so
            /// values above 1 draw the same figure again. With Logo_Visible false the method
            /// removes picture boxes instead.
            /// </summary>
            private void MixerLogo_Paint(Panel ParPnlName, int Times, Boolean Logo_Visible, int PointX_Set, int PointY_Set)
            {

                if (Logo_Visible)
                {

                    // Diameter of the main circle and length of the input line, both 40 px. All
                    // coordinates below are offsets from (PointX_Set, PointY_Set), which the Load
                    // call sets to (240, 130).
                    int cirr = 40;
                    int lenr = 40;

                    string[] Labtxt = { "RF", "IF", "LO", "IF1", "IF2", "LO2", "IF2", "IF3", "LO3" };

                    System.Windows.Forms.PictureBox pictureBox = new System.Windows.Forms.PictureBox();
                    ParPnlName.Controls.Add(pictureBox);
                    pictureBox.BackColor = System.Drawing.Color.Transparent;//只有这样才能覆盖控件
                    pictureBox.Location = new System.Drawing.Point(0, 0);
                    // The picture box covers the top 250 px of the panel at the panel's width when
                    // Load runs. The bitmap has the same size, so anything drawn below y 250 is
                    // clipped.
                    pictureBox.Size = new System.Drawing.Size(ParPnlName.Width, 250);
                    Bitmap drawImage = new Bitmap(ParPnlName.Width, 250);
                    Graphics g = Graphics.FromImage(drawImage);
                    // The image is assigned before drawing. The picture box paints this same
                    // bitmap object, so the lines drawn next appear when it first paints.
                    pictureBox.Image = drawImage;
                    for (int i = 0; i < Times; i++)
                    {
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        Pen p = new Pen(Color.Black, 2);
                        // Input line: with x 240 and y 130 it runs from (195, 130) to (280, 130),
                        // ending at the circle's left edge.
                        g.DrawLine(p, new Point(PointX_Set - 45, PointY_Set), new Point(PointX_Set + lenr, PointY_Set));
                        // The main circle's bounding box starts at (280, 110) and is 40 by 40, so
                        // its centre is (300, 130).
                        g.DrawEllipse(p, PointX_Set + lenr, PointY_Set - (cirr / 2), cirr, cirr);
                        // ꌠ叉绘制

                        g.DrawLine(p, new Point(PointX_Set + (lenr + (cirr / 2) - (int)(cirr / (2 * Math.Sqrt(2)))), PointY_Set - (int)(cirr / (2 * Math.Sqrt(2)))),
                            new Point(PointX_Set + (lenr + (cirr / 2) + (int)(cirr / (2 * Math.Sqrt(2)))), PointY_Set + (int)(cirr / (2 * Math.Sqrt(2)))));
                        // Each arm reaches cirr/(2·√2) ≈ 14.14, truncated to 14 px, from the
                        // centre. The diagonals therefore run from (286, 116) to (314, 144) and
                        // from (314, 116) to (286, 144), meeting the circle near 45 degrees.
                        g.DrawLine(p, new Point(PointX_Set + (lenr + (cirr / 2) + (int)(cirr / (2 * Math.Sqrt(2)))), PointY_Set - (int)(cirr / (2 * Math.Sqrt(2)))),
                            new Point(PointX_Set + (lenr + (cirr / 2) - (int)(cirr / (2 * Math.Sqrt(2)))), PointY_Set + (int)(cirr / (2 * Math.Sqrt(2)))));


                        // Output line from the circle's right edge at x 320 to x 410.
                        g.DrawLine(p, new Point(PointX_Set + lenr + cirr, PointY_Set), new Point(PointX_Set + lenr * 2 + cirr + 50, PointY_Set));



                        // Vertical line from the bottom of the circle at (300, 150) down 30 px to
                        // (300, 180), where the small circle begins.
                        g.DrawLine(p, new Point(PointX_Set + (lenr + cirr / 2), PointY_Set + cirr / 2), new Point(PointX_Set + (lenr + cirr / 2), PointY_Set + cirr / 2 + lenr - 10));
                        // With integer maths cirr/8*3 = 15 and cirr/4*3 = 30, so the small circle
                        // spans x 285 to 315 and y 180 to 210, centred on (300, 195).
                        g.DrawEllipse(p, PointX_Set + (lenr + cirr / 2 - (cirr / 8 * 3)), PointY_Set + cirr / 2 + lenr - 10, cirr / 4 * 3, cirr / 4 * 3);
                        int PointNum = 24;

                        // The wave spans 24 px, from x2 = 288 to x1 = 312, centred under the main
                        // circle.
                        int x1 = PointX_Set + lenr + cirr / 2 + 12;
                        int x2 = PointX_Set + lenr + cirr / 2 - 12;
                        Point[] wave = new Point[PointNum];
                        // AA = 24 / (2π) ≈ 3.82 px serves as both the amplitude and the x scale,
                        // so one full sine period fits into 24 px.
                        double AA = (x1 - x2) / (2 * Math.PI);
                        // Both operands are int, so 24 / 23 truncates to 1 before it is stored.
                        // The points are therefore 1 px apart and cover x 288 to 311.
                        double phase = (x1 - x2) / (PointNum - 1);

                        for (int q = 0; q < PointNum; ++q)
                        {

                            wave[q].X = (int)(q * phase + PointX_Set + (lenr + cirr / 2) - 12d);
                            // Sine of the offset from x 288 divided by AA, truncated to an int
                            // between -3 and 3.
                            wave[q].Y = (int)(AA * (Math.Sin((wave[q].X - (PointX_Set + lenr + cirr / 2 - 12)) / AA)));
                            // Negated because screen y grows downward, doubled for height, and
                            // shifted to 130 + 20 + 40 + 5 = 195, the small circle's centre. The
                            // curve spans y 189 to 201.
                            wave[q].Y = (int)((-2) * wave[q].Y + PointY_Set + (cirr / 2) + lenr + 5);

                        }

                        // A tension of 0.2 keeps the cardinal spline close to straight segments
                        // between the 1 px-spaced points.
                        g.DrawCurve(p, wave, 0.2f);
                        // The pen is created and disposed once per pass.
                        p.Dispose();


                    }
                    // Only the Graphics object is released; the bitmap stays in use as the picture
                    // box's Image.
                    g.Dispose();
                }
                else
                {
                    // Removal path: searches the form's own direct children for picture boxes. The
                    // Load call passes true, so it doesn't take this path.
                    foreach (Control Lbltext in this.Controls)
                    {
                        if (Lbltext is System.Windows.Forms.PictureBox)
                        {
                            this.Controls.Remove(Lbltext);
                        }
                    }
                }





            }


            #endregion


            #region 文本key控制函数和数字转换函数
            /// <summary>
            /// KeyPress filter shared by the text boxes and the numeric boxes.
            /// </summary>
            private void Txt_KeyPress(object sender, KeyPressEventArgs e)
            {
                // Accepts '0' to '9' and character 8, which is backspace. Every other key,
                // including '.', '-' and Enter, is rejected.
                if (!(e.KeyChar >= '0' && e.KeyChar <= '9') && e.KeyChar != 8)
                {
                    // Setting Handled to true discards the character before it reaches the
                    // control.
                    e.Handled = true;

                }

            }
            #endregion

            /// <summary>
            /// Removes every grid row, including the empty starting row from DgvCellDefine, so the
            /// next spur, written with count 1, lands at index 0.
            /// </summary>
            private void Mixer_Results_Clear()
            {
                ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Rows.Clear();
            }

            /// <summary>
            /// Appends one result row. row must be the 1-based spur count including this row, so
            /// that it equals the grid's row count once Rows.Add returns. This holds because the
            /// grid is cleared before each run and the caller increments SpurNum exactly once
            /// before each call.
            /// </summary>
            private void Mixer_Results_Display(DataGridView DgvName, int row, string Fre_Low, string Fre_High, int m, int n)
            {
                row--;
                DgvName.Rows.Add();
                DgvName.RowHeadersVisible = false;
                DgvName.Rows[row].Height = 20;
                // The No. column shows the count again: for the third spur, row is 2 here and the
                // cell shows 3.
                DgvName.Rows[row].Cells[0].Value = row + 1;
                DgvName.Rows[row].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DgvName.Rows[row].Cells[1].Value = Fre_Low;
                DgvName.Rows[row].Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgvName.Rows[row].Cells[2].Value = Fre_High;
                DgvName.Rows[row].Cells[2].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgvName.Rows[row].Cells[3].Value = m;
                DgvName.Rows[row].Cells[3].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgvName.Rows[row].Cells[4].Value = n;
                DgvName.Rows[row].Cells[4].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Stripes use the zero-based index: spurs 1, 3 and 5 get ButtonFace, spurs 2, 4
                // and 6 get light yellow.
                if (row % 2 == 1)
                {
                    DgvName.Rows[row].DefaultCellStyle.BackColor = Color.LightYellow;
                }
                else if (row % 2 == 0)
                {
                    DgvName.Rows[row].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
                }
                // Each row is frozen, so rows keep their place when the grid scrolls vertically.
                DgvName.Rows[row].Frozen = true;
                // Clears any selection the new row brings, so no cell is shown highlighted.
                DgvName.ClearSelection();



            }


            /// <summary>
            /// Reads the inputs, validates them, builds harmonic ranges and writes one grid row for
            /// each matching signed pair (m, n). A row shows f = (IF − n·LO) / m across the entered
            /// ranges, with m and n stored in the last two cells. The LO mode decides which LO
            /// boxes are read, and the conversion direction decides which n values are tried. A
            /// failed check shows a message and skips the rest.
            /// </summary>
            private void BtnMixSpurCal_Click(object sender, EventArgs e)
            {

                double RFmin;
                double RFmax;
                double LOmin;
                double LOmax;
                double IFmin;
                double IFmax;


                // Harmonic limits from 0 to 20, read before validation so every branch shares
                // them.
                int RFHar = Convert.ToInt16(((NumericUpDown)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NudRFHar"]).Value);
                int LOHar = Convert.ToInt16(((NumericUpDown)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NudLOHar"]).Value);
                int FreDecimal = Convert.ToInt16(((NumericUpDown)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NudFreDecimal"]).Value);
                int ArraySpurNum;
                int SpurNum;
                int i, k;
                ArraySpurNum = (RFHar * 2 + 1) * (LOHar * 2 + 1);
                SpurNum = 0;
                int LineNum = 4;
                double[,] RF = new double[RFHar, 2];
                double[,] LO = new double[LOHar, 2];
                double[,] Spur = new double[ArraySpurNum, LineNum];
                // N-format pattern for the results; the switch picks N0 to N6 to match the decimal
                // box. At 2 digits, 7966.666… becomes 7966.67 and is shown with the culture's
                // group separator, for example 7,966.67.
                string FreDecimalLen = "{0:N1}";
                switch (FreDecimal)
                {
                    case (0):
                        FreDecimalLen = "{0:N0}";
                        break;
                    case (1):
                        FreDecimalLen = "{0:N1}";
                        break;
                    case (2):
                        FreDecimalLen = "{0:N2}";
                        break;
                    case (3):
                        FreDecimalLen = "{0:N3}";
                        break;
                    case (4):
                        FreDecimalLen = "{0:N4}";
                        break;
                    case (5):
                        FreDecimalLen = "{0:N5}";
                        break;
                    case (6):
                        FreDecimalLen = "{0:N6}";
                        break;
                }


                // Variable-LO path, which reads both LO boxes.
                if (((RadioButton)((GroupPanel)((Panel)this.Controls["PnlMixerSpurious"]).Controls["GpblLoMode"]).Controls["RdoLOVariable"]).Checked)
                {

                    // All six boxes must parse. An emptied box fails, and only the warning is
                    // shown; earlier results stay on screen.
                    if (!double.TryParse(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmin"]).Text, out _) ||
                        !double.TryParse(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmax"]).Text, out _) ||
                        !double.TryParse(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtLOmin"]).Text, out _) ||
                        !double.TryParse(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtLOmax"]).Text, out _) ||
                        !double.TryParse(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmin"]).Text, out _) ||
                        !double.TryParse(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmax"]).Text, out _)
                        )
                    {
                        MessageBox.Show("All Para must have a Value！\n所有数值框均不能为空!",
                                                                                   "From Jalreto Tips",
                                                                                   MessageBoxButtons.OK,
                                                                                   MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Each text already passed double.TryParse under the same current-culture
                        // rules, so these conversions succeed.
                        RFmin = Convert.ToDouble(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmin"]).Text);
                        RFmax = Convert.ToDouble(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmax"]).Text);
                        LOmin = Convert.ToDouble(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtLOmin"]).Text);
                        LOmax = Convert.ToDouble(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtLOmax"]).Text);
                        IFmin = Convert.ToDouble(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmin"]).Text);
                        IFmax = Convert.ToDouble(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmax"]).Text);

                        // Each minimum must be strictly below its maximum; equal values count as
                        // wrong. The maximum box of each failing pair turns yellow and the other
                        // maximum boxes are reset before the warning. The grid isn't cleared on
                        // this path.
                        if (RFmin >= RFmax || LOmin >= LOmax || IFmin >= IFmax)
                        {

                            if (RFmin >= RFmax)
                            {
                                ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmax"]).BackColor = Color.Yellow;

                            }
                            else if (RFmin < RFmax)
                            {

                                ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmax"]).BackColor = System.Drawing.SystemColors.Control;
                            }

                            if (LOmin >= LOmax)
                            {
                                ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtLOmax"]).BackColor = Color.Yellow;
                            }
                            else if (LOmin < LOmax)
                            {
                                ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtLOmax"]).BackColor = System.Drawing.SystemColors.Control;
                            }

                            if (IFmin >= IFmax)
                            {
                                ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmax"]).BackColor = Color.Yellow;
                            }
                            else if (IFmin < IFmax)
                            {
                                ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmax"]).BackColor = System.Drawing.SystemColors.Control;
                            }



                            MessageBox.Show("All Para must have a  right Value！\n请输入正确的数值!",
                                                                                   "From Jalreto Tips",
                                                                                   MessageBoxButtons.OK,
                                                                                   MessageBoxIcon.Warning);

                        }

                        else
                        {
                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmax"]).BackColor = System.Drawing.SystemColors.Control;
                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtLOmax"]).BackColor = System.Drawing.SystemColors.Control;
                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmax"]).BackColor = System.Drawing.SystemColors.Control;
                            ((NumericUpDown)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NudFreDecimal"]).Visible = true;
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabFreDecimal"]).Visible = true;

                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtSpurNum"]).Visible = true;
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabSpurNum"]).Visible = true;

                            // Reached only with ordered ranges: the count restarts, and the grid
                            // is shown and emptied before any row is added.
                            SpurNum = 0;
                            ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Visible = true;
                            Mixer_Results_Clear();

                            // RF[m−1] holds the m-th harmonic range. With the defaults and m up to
                            // 3, these are 6000–8000, 12000–16000 and 18000–24000.
                            for (int m = 1; m <= RFHar; ++m)
                            {
                                RF[m - 1, 0] = RFmin * m;
                                RF[m - 1, 1] = RFmax * m;
                            }

                            // LO[n−1] is built the same way: 10000–12000, 20000–24000 and
                            // 30000–36000 for the defaults.
                            for (int n = 1; n <= LOHar; ++n)
                            {
                                LO[n - 1, 0] = LOmin * n;
                                LO[n - 1, 1] = LOmax * n;
                            }


                            // Down conversion: the headers name the first column's results RF.
                            if (((RadioButton)((GroupPanel)((Panel)this.Controls["PnlMixerSpurious"]).Controls["GpblConvMode"]).Controls["RdoDownConv"]).Checked)
                            {


                                ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Columns[1].HeaderText = "RF Freq Low";
                                ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Columns[2].HeaderText = "RF Freq High";
                                // Requires the lowest RF to be at least the highest IF, which 6000
                                // against 4100 passes with the defaults. The grid is already
                                // cleared at this point, so this warning leaves it empty, while
                                // the count box and grid height keep their previous values.
                                if (RFmin < IFmax)
                                {
                                    MessageBox.Show("RF freq must be bigger than IF freq！\n请正确输入RF、IF的数值!",
                                                                           "From Jalreto Tips",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Warning);
                                }

                                else
                                {

                                    // Rows are written only in this branch.
                                    if (((RadioButton)((Panel)this.Controls["PnlMixerSpuriousTitle"]).Controls["RdoAppcadCal"]).Checked)
                                    {


                                        // i is the signed RF order m, running from −RFHar to
                                        // RFHar, and i = 0 adds nothing. Rows appear in this
                                        // order: every negative m with n counting up from 1, then
                                        // every positive m with n from −LOHar up to 0.
                                        for (i = -RFHar; i <= RFHar; ++i)
                                        {
                                            if (i < 0)
                                            {
                                                for (k = 1; k <= LOHar; ++k)
                                                {
                                                    double Fre_Low, Fre_High;
                                                    string Fre_Low_Cal, Fre_High_Cal;
                                                    // For m < 0 the relation is |m|·f = n·LO − IF. The
                                                    // widest range pairs the low LO end with the high IF
                                                    // end, and the high LO end with the low IF end. With
                                                    // the defaults and n = 2 that gives 20000 − 4100 =
                                                    // 15900 to 24000 − 3900 = 20100.
                                                    Fre_Low = LO[k - 1, 0] - IFmax;
                                                    Fre_High = LO[k - 1, 1] - IFmin;
                                                    // A range is kept when it overlaps |m| times the RF
                                                    // range. For m = −3 the scaled RF range is
                                                    // 18000–24000, which overlaps 15900–20100, so the
                                                    // row stores 15900/3 = 5300 to 20100/3 = 6700 with m
                                                    // = −3 and n = 2.
                                                    if (Fre_High < RF[Math.Abs(i) - 1, 0] || Fre_Low > RF[Math.Abs(i) - 1, 1])
                                                    {

                                                    }
                                                    else
                                                    {
                                                        // Counted first, so Mixer_Results_Display receives
                                                        // this row's 1-based number.
                                                        SpurNum = SpurNum + 1;
                                                        // The displayed range is the full n·LO − IF range
                                                        // divided by |m|, not its intersection with the RF
                                                        // range. It is rounded to the chosen digits and then
                                                        // formatted with the N pattern.
                                                        Fre_Low = Math.Round(Fre_Low / (Math.Abs(i)), FreDecimal);
                                                        Fre_Low_Cal = string.Format(FreDecimalLen, Fre_Low);
                                                        Fre_High = Math.Round(Fre_High / (Math.Abs(i)), FreDecimal);
                                                        Fre_High_Cal = string.Format(FreDecimalLen, Fre_High);
                                                        Mixer_Results_Display((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"],
                                                            SpurNum, Fre_Low_Cal, Fre_High_Cal, i, k);
                                                    }


                                                }
                                            }
                                            else if (i == 0)
                                            {
                                            }
                                            else
                                            {
                                                // In down conversion, positive m only tries n ≤ 0,
                                                // which gives m·f = |n|·LO + IF.
                                                for (k = -LOHar; k <= 0; ++k)
                                                {
                                                    double Fre_Low, Fre_High;
                                                    string Fre_Low_Cal, Fre_High_Cal;
                                                    if (k == 0)
                                                    {
                                                        // With n = 0 the range is the IF range itself. With
                                                        // the defaults, 3900–4100 never reaches m·6000, so
                                                        // no n = 0 row appears.
                                                        Fre_Low = 0 + IFmin;
                                                        Fre_High = 0 + IFmax;
                                                    }
                                                    else
                                                    {
                                                        // Sum of the scaled LO and IF ranges. For n = −1
                                                        // this is 13900–16100, which overlaps 2·RF =
                                                        // 12000–16000 and gives the row 6950 to 8050 with m
                                                        // = 2 and n = −1.
                                                        Fre_Low = LO[(Math.Abs(k)) - 1, 0] + IFmin;
                                                        Fre_High = LO[(Math.Abs(k)) - 1, 1] + IFmax;
                                                    }
                                                    // The range is skipped when it ends below m·RFmin or
                                                    // starts above m·RFmax. With the defaults the run
                                                    // ends with five rows; the last is m = 3, n = −2, at
                                                    // 7966.67 to 9366.67 with two decimals.
                                                    if (Fre_High < RF[i - 1, 0] || Fre_Low > RF[i - 1, 1])
                                                    {

                                                    }
                                                    else
                                                    {
                                                        SpurNum = SpurNum + 1;
                                                        Fre_Low = Math.Round(Fre_Low / (Math.Abs(i)), FreDecimal);
                                                        Fre_Low_Cal = string.Format(FreDecimalLen, Fre_Low);
                                                        Fre_High = Math.Round(Fre_High / (Math.Abs(i)), FreDecimal);
                                                        Fre_High_Cal = string.Format(FreDecimalLen, Fre_High);
                                                        Mixer_Results_Display((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"],
                                                            SpurNum, Fre_Low_Cal, Fre_High_Cal, i, k);
                                                    }



                                                }
                                            }

                                            //以上是Fout大于Fin的计算结果
                                            ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Height = (SpurNum) * 20 + 25;
                                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtSpurNum"]).Text = System.Convert.ToString(SpurNum);  // 根据计算修改数据框数量




                                        }
                                    }

                                    else if (((RadioButton)((Panel)this.Controls["PnlMixerSpuriousTitle"]).Controls["RdoTypicalCal"]).Checked)
                                    {

                                    }

                                }
                            }

                            else if (((RadioButton)((GroupPanel)((Panel)this.Controls["PnlMixerSpurious"]).Controls["GpblConvMode"]).Controls["RdoUpConv"]).Checked)
                            {


                                ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Columns[1].HeaderText = "   IF Freq Low";
                                ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Columns[2].HeaderText = "   IF Freq High";
                                // Up conversion: the boxes captioned RF (the IF variables) must
                                // start at or above the boxes captioned IF (the RF variables).
                                // With the untouched defaults, IFmin 3900 is below RFmin 6000, so
                                // this warning shows until the values are swapped.
                                if (IFmin < RFmin)
                                {
                                    MessageBox.Show("RF freq must be bigger than IF freq！\n请正确输入RF、IF的数值!",
                                                                           "From Jalreto Tips",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Warning);
                                }
                                else
                                {

                                    if (((RadioButton)((Panel)this.Controls["PnlMixerSpuriousTitle"]).Controls["RdoAppcadCal"]).Checked)
                                    {


                                        // Same loop over m as in down conversion, and the m < 0
                                        // block below is identical to it.
                                        for (i = -RFHar; i <= RFHar; ++i)
                                        {
                                            if (i < 0)
                                            {
                                                for (k = 1; k <= LOHar; ++k)
                                                {
                                                    double Fre_Low, Fre_High;
                                                    string Fre_Low_Cal, Fre_High_Cal;
                                                    Fre_Low = LO[k - 1, 0] - IFmax;
                                                    Fre_High = LO[k - 1, 1] - IFmin;
                                                    if (Fre_High < RF[Math.Abs(i) - 1, 0] || Fre_Low > RF[Math.Abs(i) - 1, 1])
                                                    {

                                                    }
                                                    else
                                                    {
                                                        SpurNum = SpurNum + 1;
                                                        Fre_Low = Math.Round(Fre_Low / (Math.Abs(i)), FreDecimal);
                                                        Fre_Low_Cal = string.Format(FreDecimalLen, Fre_Low);
                                                        Fre_High = Math.Round(Fre_High / (Math.Abs(i)), FreDecimal);
                                                        Fre_High_Cal = string.Format(FreDecimalLen, Fre_High);
                                                        Mixer_Results_Display((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"],
                                                            SpurNum, Fre_Low_Cal, Fre_High_Cal, i, k);
                                                    }
                                                }
                                            }
                                            else if (i == 0)
                                            {
                                            }
                                            else
                                            {
                                                // For positive m, up conversion tries every n from
                                                // −LOHar to LOHar, which adds the positive-n case.
                                                for (k = -LOHar; k <= LOHar; ++k)
                                                {
                                                    double Fre_Low, Fre_High;
                                                    string Fre_Low_Cal, Fre_High_Cal;
                                                    if (k < 0)
                                                    {
                                                        // For n < 0, m·f = IF + |n|·LO, as in down
                                                        // conversion.
                                                        Fre_Low = IFmin + LO[(Math.Abs(k)) - 1, 0];
                                                        Fre_High = IFmax + LO[(Math.Abs(k)) - 1, 1];
                                                    }
                                                    else if (k == 0)
                                                    {
                                                        Fre_Low = IFmin - 0;
                                                        Fre_High = IFmax - 0;
                                                    }
                                                    else
                                                    {
                                                        // For n > 0, m·f = IF − n·LO. The low end subtracts
                                                        // the high LO end and the high end subtracts the low
                                                        // LO end, so the range stays ordered. With IF
                                                        // 3900–4100 and LO 10000–12000, n = 1 gives −8100 to
                                                        // −5900, which lies below any positive RF range and
                                                        // is skipped.
                                                        Fre_Low = IFmin - LO[(Math.Abs(k)) - 1, 1];
                                                        Fre_High = IFmax - LO[(Math.Abs(k)) - 1, 0];
                                                    }
                                                    // The overlap test and row output follow the
                                                    // down-conversion rule; the first result columns now
                                                    // hold ranges for the boxes captioned IF.
                                                    if (Fre_High < RF[i - 1, 0] || Fre_Low > RF[i - 1, 1])
                                                    {

                                                    }
                                                    else
                                                    {
                                                        SpurNum = SpurNum + 1;
                                                        Fre_Low = Math.Round(Fre_Low / (Math.Abs(i)), FreDecimal);
                                                        Fre_Low_Cal = string.Format(FreDecimalLen, Fre_Low);
                                                        Fre_High = Math.Round(Fre_High / (Math.Abs(i)), FreDecimal);
                                                        Fre_High_Cal = string.Format(FreDecimalLen, Fre_High);
                                                        Mixer_Results_Display((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"],
                                                            SpurNum, Fre_Low_Cal, Fre_High_Cal, i, k);
                                                    }



                                                }
                                            }

                                            //以上是Fout大于Fin的计算结果
                                            ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Height = (SpurNum) * 20 + 25;
                                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtSpurNum"]).Text = System.Convert.ToString(SpurNum);  // 根据计算修改数据框数量




                                        }
                                    }

                                    else if (((RadioButton)((Panel)this.Controls["PnlMixerSpuriousTitle"]).Controls["RdoTypicalCal"]).Checked)
                                    {

                                    }
                                }

                            }






                            else
                            {

                            }



                        }
                    }

                }
                else if (((RadioButton)((GroupPanel)((Panel)this.Controls["PnlMixerSpurious"]).Controls["GpblLoMode"]).Controls["RdoLOFixed"]).Checked)
                {
                    // Fixed LO parses five boxes. TxtLOmax is hidden in this mode and is neither
                    // parsed nor read.
                    if (!double.TryParse(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmin"]).Text, out _) ||
                        !double.TryParse(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmax"]).Text, out _) ||
                        !double.TryParse(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtLOmin"]).Text, out _) ||
                        !double.TryParse(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmin"]).Text, out _) ||
                        !double.TryParse(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmax"]).Text, out _)
                        )
                    {
                        MessageBox.Show("All Para must have a Value！\n所有数值框均不能为空!",
                                                                                   "From Jalreto Tips",
                                                                                   MessageBoxButtons.OK,
                                                                                   MessageBoxIcon.Warning);
                    }
                    else
                    {
                        RFmin = Convert.ToDouble(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmin"]).Text);
                        RFmax = Convert.ToDouble(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmax"]).Text);
                        LOmin = Convert.ToDouble(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtLOmin"]).Text);
                        IFmin = Convert.ToDouble(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmin"]).Text);
                        IFmax = Convert.ToDouble(((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmax"]).Text);

                        // Only RF and IF need their minimum below their maximum, because fixed
                        // mode has no LO range.
                        if (RFmin >= RFmax || IFmin >= IFmax)
                        {

                            if (RFmin >= RFmax)
                            {
                                ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmax"]).BackColor = Color.Yellow;

                            }
                            else if (RFmin < RFmax)
                            {

                                ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmax"]).BackColor = System.Drawing.SystemColors.Control;
                            }

                            if (IFmin >= IFmax)
                            {
                                ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmax"]).BackColor = Color.Yellow;
                            }
                            else if (IFmin < IFmax)
                            {
                                ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmax"]).BackColor = System.Drawing.SystemColors.Control;
                            }



                            MessageBox.Show("All Para must have a  right Value！\n请输入正确的数值!",
                                                                                   "From Jalreto Tips",
                                                                                   MessageBoxButtons.OK,
                                                                                   MessageBoxIcon.Warning);

                        }

                        else
                        {
                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtRFmax"]).BackColor = System.Drawing.SystemColors.Control;

                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtIFmax"]).BackColor = System.Drawing.SystemColors.Control;
                            ((NumericUpDown)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NudFreDecimal"]).Visible = true;
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabFreDecimal"]).Visible = true;

                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtSpurNum"]).Visible = true;
                            ((System.Windows.Forms.Label)((Panel)this.Controls["PnlMixerSpurious"]).Controls["LabSpurNum"]).Visible = true;

                            // Valid input: as on the variable path, the count is reset and the
                            // grid is shown and emptied.
                            SpurNum = 0;
                            ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Visible = true;
                            Mixer_Results_Clear();

                            for (int m = 1; m <= RFHar; ++m)
                            {
                                RF[m - 1, 0] = RFmin * m;
                                RF[m - 1, 1] = RFmax * m;
                            }

                            // Each row's column 0 gets n times the fixed LO, and both ends of
                            // every LO term in this path are read from column 0.
                            for (int n = 1; n <= LOHar; ++n)
                            {
                                LO[n - 1, 0] = LOmin * n;
                            }


                            // Fixed-LO down conversion. With the defaults the fixed LO is 10000
                            // and four rows result, in this order: m = −2, n = 2 at 7950–8050; m =
                            // −1, n = 1 at 5900–6100; m = 2, n = −1 at 6950–7050; m = 3, n = −2 at
                            // 7966.67–8033.33.
                            if (((RadioButton)((GroupPanel)((Panel)this.Controls["PnlMixerSpurious"]).Controls["GpblConvMode"]).Controls["RdoDownConv"]).Checked)
                            {


                                ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Columns[1].HeaderText = "RF Freq Low";
                                ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Columns[2].HeaderText = "RF Freq High";
                                // Same RF-against-IF check as on the variable path; 6000 against
                                // 4100 passes with the defaults.
                                if (RFmin < IFmax)
                                {
                                    MessageBox.Show("RF freq must be bigger than IF freq！\n请正确输入RF、IF的数值!",
                                                                           "From Jalreto Tips",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Warning);
                                }

                                else
                                {

                                    if (((RadioButton)((Panel)this.Controls["PnlMixerSpuriousTitle"]).Controls["RdoAppcadCal"]).Checked)
                                    {


                                        for (i = -RFHar; i <= RFHar; ++i)
                                        {
                                            if (i < 0)
                                            {
                                                for (k = 1; k <= LOHar; ++k)
                                                {
                                                    double Fre_Low, Fre_High;
                                                    string Fre_Low_Cal, Fre_High_Cal;
                                                    // Both ends use the single LO value, so each range
                                                    // is exactly as wide as the IF range: n = 1 gives
                                                    // 10000 − 4100 = 5900 to 10000 − 3900 = 6100.
                                                    Fre_Low = LO[k - 1, 0] - IFmax;
                                                    Fre_High = LO[k - 1, 0] - IFmin;
                                                    if (Fre_High < RF[Math.Abs(i) - 1, 0] || Fre_Low > RF[Math.Abs(i) - 1, 1])
                                                    {
                                                    }
                                                    else
                                                    {
                                                        SpurNum = SpurNum + 1;
                                                        Fre_Low = Math.Round(Fre_Low / (Math.Abs(i)), FreDecimal);
                                                        Fre_Low_Cal = string.Format(FreDecimalLen, Fre_Low);
                                                        Fre_High = Math.Round(Fre_High / (Math.Abs(i)), FreDecimal);
                                                        Fre_High_Cal = string.Format(FreDecimalLen, Fre_High);
                                                        Mixer_Results_Display((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"],
                                                            SpurNum, Fre_Low_Cal, Fre_High_Cal, i, k);
                                                    }


                                                }
                                            }
                                            else if (i == 0)
                                            {
                                            }
                                            else
                                            {
                                                for (k = -LOHar; k <= 0; ++k)
                                                {
                                                    double Fre_Low, Fre_High;
                                                    string Fre_Low_Cal, Fre_High_Cal;
                                                    if (k == 0)
                                                    {
                                                        Fre_Low = 0 + IFmin;
                                                        Fre_High = 0 + IFmax;
                                                    }
                                                    else
                                                    {
                                                        Fre_Low = LO[(Math.Abs(k)) - 1, 0] + IFmin;
                                                        // For n < 0, the fixed LO multiple is added to both
                                                        // IF ends.
                                                        Fre_High = LO[(Math.Abs(k)) - 1, 0] + IFmax;
                                                    }
                                                    if (Fre_High < RF[i - 1, 0] || Fre_Low > RF[i - 1, 1])
                                                    {

                                                    }
                                                    else
                                                    {
                                                        SpurNum = SpurNum + 1;
                                                        Fre_Low = Math.Round(Fre_Low / (Math.Abs(i)), FreDecimal);
                                                        Fre_Low_Cal = string.Format(FreDecimalLen, Fre_Low);
                                                        Fre_High = Math.Round(Fre_High / (Math.Abs(i)), FreDecimal);
                                                        Fre_High_Cal = string.Format(FreDecimalLen, Fre_High);
                                                        Mixer_Results_Display((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"],
                                                            SpurNum, Fre_Low_Cal, Fre_High_Cal, i, k);
                                                    }



                                                }
                                            }

                                            //以上是Fout大于Fin的计算结果
                                            ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Height = (SpurNum) * 20 + 25;
                                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtSpurNum"]).Text = System.Convert.ToString(SpurNum);  // 根据计算修改数据框数量




                                        }
                                    }

                                    else if (((RadioButton)((Panel)this.Controls["PnlMixerSpuriousTitle"]).Controls["RdoTypicalCal"]).Checked)
                                    {

                                    }

                                }
                            }

                            else if (((RadioButton)((GroupPanel)((Panel)this.Controls["PnlMixerSpurious"]).Controls["GpblConvMode"]).Controls["RdoUpConv"]).Checked)
                            {


                                ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Columns[1].HeaderText = "   IF Freq Low";
                                ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Columns[2].HeaderText = "   IF Freq High";
                                // Same check as on the variable up-conversion path: the boxes
                                // captioned RF must start at or above the boxes captioned IF.
                                if (IFmin < RFmin)
                                {
                                    MessageBox.Show("RF freq must be bigger than IF freq！\n请正确输入RF、IF的数值!",
                                                                           "From Jalreto Tips",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Warning);
                                }
                                else
                                {

                                    if (((RadioButton)((Panel)this.Controls["PnlMixerSpuriousTitle"]).Controls["RdoAppcadCal"]).Checked)
                                    {


                                        for (i = -RFHar; i <= RFHar; ++i)
                                        {
                                            if (i < 0)
                                            {
                                                for (k = 1; k <= LOHar; ++k)
                                                {
                                                    double Fre_Low, Fre_High;
                                                    string Fre_Low_Cal, Fre_High_Cal;
                                                    Fre_Low = LO[k - 1, 0] - IFmax;
                                                    // Single-LO form of the m < 0 range.
                                                    Fre_High = LO[k - 1, 0] - IFmin;
                                                    if (Fre_High < RF[Math.Abs(i) - 1, 0] || Fre_Low > RF[Math.Abs(i) - 1, 1])
                                                    {

                                                    }
                                                    else
                                                    {
                                                        SpurNum = SpurNum + 1;
                                                        Fre_Low = Math.Round(Fre_Low / (Math.Abs(i)), FreDecimal);
                                                        Fre_Low_Cal = string.Format(FreDecimalLen, Fre_Low);
                                                        Fre_High = Math.Round(Fre_High / (Math.Abs(i)), FreDecimal);
                                                        Fre_High_Cal = string.Format(FreDecimalLen, Fre_High);
                                                        Mixer_Results_Display((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"],
                                                            SpurNum, Fre_Low_Cal, Fre_High_Cal, i, k);
                                                    }


                                                }
                                            }
                                            else if (i == 0)
                                            {
                                            }
                                            else
                                            {
                                                // Every n from −LOHar to LOHar, as in variable up
                                                // conversion, with the fixed LO at both ends.
                                                for (k = -LOHar; k <= LOHar; ++k)
                                                {
                                                    double Fre_Low, Fre_High;
                                                    string Fre_Low_Cal, Fre_High_Cal;
                                                    if (k < 0)
                                                    {
                                                        Fre_Low = IFmin + LO[(Math.Abs(k)) - 1, 0];
                                                        Fre_High = IFmax + LO[(Math.Abs(k)) - 1, 0];
                                                    }
                                                    else if (k == 0)
                                                    {
                                                        Fre_Low = IFmin - 0;
                                                        Fre_High = IFmax - 0;
                                                    }
                                                    else
                                                    {
                                                        // For n > 0 the same LO multiple is subtracted from
                                                        // both IF ends, so the range keeps the IF order
                                                        // without pairing opposite LO ends.
                                                        Fre_Low = IFmin - LO[(Math.Abs(k)) - 1, 0];
                                                        Fre_High = IFmax - LO[(Math.Abs(k)) - 1, 0];
                                                    }
                                                    if (Fre_High < RF[i - 1, 0] || Fre_Low > RF[i - 1, 1])
                                                    {

                                                    }
                                                    else
                                                    {
                                                        SpurNum = SpurNum + 1;
                                                        Fre_Low = Math.Round(Fre_Low / (Math.Abs(i)), FreDecimal);
                                                        Fre_Low_Cal = string.Format(FreDecimalLen, Fre_Low);
                                                        Fre_High = Math.Round(Fre_High / (Math.Abs(i)), FreDecimal);
                                                        Fre_High_Cal = string.Format(FreDecimalLen, Fre_High);
                                                        Mixer_Results_Display((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"],
                                                            SpurNum, Fre_Low_Cal, Fre_High_Cal, i, k);
                                                    }



                                                }
                                            }

                                            //以上是Fout大于Fin的计算结果
                                            ((DataGridView)((Panel)this.Controls["PnlMixerSpurious"]).Controls["NewDgvPara"]).Height = (SpurNum) * 20 + 25;
                                            ((TextBox)((Panel)this.Controls["PnlMixerSpurious"]).Controls["TxtSpurNum"]).Text = System.Convert.ToString(SpurNum);  // 根据计算修改数据框数量




                                        }
                                    }

                                    else if (((RadioButton)((Panel)this.Controls["PnlMixerSpuriousTitle"]).Controls["RdoTypicalCal"]).Checked)
                                    {

                                    }
                                }

                            }






                            else
                            {

                            }
                        }

                    }
                }



                else
                {

                }



            }



            #region Designer


            #region Windows Form Designer generated code

            /// <summary>
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// Disposes the designer container when disposing is true, then lets the base form
            /// dispose its child controls, which include the panels built at run time.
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

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.SuspendLayout();
                // 
                // Mtp_Function_MixerSpur
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(800, 450);
                this.DoubleBuffered = true;
                this.Name = "Mtp_Function_MixerSpur";
                this.Text = "MixerSpur";
                this.ResumeLayout(false);

            }

            #endregion
            #endregion
            #endregion
        }

    }
