/*
 * Builds the main window of a ribbon-style desktop app: a top tab shell whose panels are filled
 * with generated buttons at load time, a left tree panel, a right panel for embedded calculator
 * forms and a bottom status bar. InitializeComponent creates the designer controls, and the
 * constructor then hooks Load, where JalretoPBS_Load sizes and styles the window and calls
 * BtnCell_Define once per entry in parallel string arrays. BtnCell_Define adds each button to its
 * tab panel, sets its tooltip and caption, and paints a small schematic icon for component names.
 * A button's Name is the key for both the Click wiring in Load and the switch in the click
 * handler, so a name must match exactly in the array, in BtnCell_Define and in the handler.
 * Function forms open inside SpcWindows.Panel2, Tools and About forms open as separate windows,
 * and these three handlers first reuse an open form of the same type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Infragistics.Win.UltraWinStatusBar;

namespace GarriVio
{
    //设定变量
    public class JalretoPBS : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        #region 设定变量

        /// <summary>
        /// Owned by components. BtnCell_Define registers every generated button's tip text on this
        /// one ToolTip, so all ribbon tips share its timing settings.
        /// </summary>
        private ToolTip ToolTip_Form;
        /// <summary>
        /// Created with components. InitializeComponent sets it to Metro style with a white canvas
        /// and a royal-blue base color for the DotNetBar controls.
        /// </summary>
        private DevComponents.DotNetBar.StyleManager Mts_Menu_styleManager;
        /// <summary>
        /// Shown by the Function tab. Load places the three function buttons here at y = 22.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTabPanel Mtp_Function;
        /// <summary>
        /// Shown by the Tools tab. Load places the twelve tool buttons here in one row.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTabPanel Mtp_Tools;
        private DevComponents.DotNetBar.Metro.MetroTabPanel Mtp_Window;
        /// <summary>
        /// Shown by the About tab and holding the single About button.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTabPanel Mtp_About;
        /// <summary>
        /// The only tab panel the designer leaves visible, matching Lorriria_Element starting
        /// Checked. Load fills it with the sixteen icon buttons.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTabPanel Mtp_Element;

        private DevComponents.DotNetBar.Metro.MetroTabPanel Mtp_Home;
        private DevComponents.DotNetBar.Metro.MetroTabPanel Mtp_Edit;
        /// <summary>
        /// Ribbon shell docked at the top. Its Items hold the File button and eight tab items, and
        /// each tab item is bound to one Mtp_ panel through its Panel property.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroShell MtsMenu;
        /// <summary>
        /// Its Click is wired in InitializeComponent to Lorriria_File_Click, and Load also calls
        /// that handler directly at the end.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroAppButton Lorriria_File;
        private DevComponents.DotNetBar.Metro.MetroTabItem Lorriria_Home;
        private DevComponents.DotNetBar.Metro.MetroTabItem Lorriria_Edit;
        private DevComponents.DotNetBar.Metro.MetroTabItem Lorriria_View;
        private DevComponents.DotNetBar.Metro.MetroTabItem Lorriria_Function;
        private DevComponents.DotNetBar.Metro.MetroTabItem Lorriria_Tools;
        private DevComponents.DotNetBar.Metro.MetroTabItem Lorriria_Window;
        private DevComponents.DotNetBar.Metro.MetroTabItem Lorriria_About;
        private DevComponents.DotNetBar.Metro.MetroTabItem Lorriria_Element;
        /// <summary>
        /// SptMenu and SptStatusbar are thin strips docked to the top and bottom. Load disables
        /// them, so they act as fixed dividers and the user cannot drag them.
        /// </summary>
        private Splitter SptMenu;
        /// <summary>
        /// Infragistics status bar at the bottom. It is styled in Load to be borderless with the
        /// same dark color as the dividers.
        /// </summary>
        private UltraStatusBar UssbBarBot;
        private Splitter SptStatusbar;
        /// <summary>
        /// Fills the space between the ribbon and the status bar. Panel1 gets the tree created in
        /// Load, and Panel2 hosts the function forms embedded by MtpFunctionBtn_Click.
        /// </summary>
        private SplitContainer SpcWindows;
        private DevComponents.DotNetBar.Metro.MetroTabPanel Mtp_View;
        /// <summary>
        /// Tree built by the designer with sample nodes and placed in SpcWindows.Panel2. It is a
        /// different control from the "MainTvw" tree that Load adds to Panel1.
        /// </summary>
        private TreeView treeView1;

        /// <summary>
        /// Win32 FindWindow returns the handle of a top-level window matching the class name and
        /// title, or IntPtr.Zero when none matches. Either argument may be null to match any value.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        extern static IntPtr FindWindow(string lpClassName, string lpWindowName);

        //将子应用窗口嵌入指定窗体的函数（传入句柄）
        [DllImport("user32", EntryPoint = "SetParent")]
        public static extern int SetParent(int hWndChild, int hWndNewParent);
        /// <summary>
        /// Container that owns ToolTip_Form and the style manager, because both are constructed
        /// with it. Dispose(bool) disposes it, so these components are released together with the
        /// form.
        /// </summary>
        private IContainer components = null;
 
        #endregion

        /// <summary>
        /// The Load handler is attached only after InitializeComponent, so every designer control
        /// already exists when JalretoPBS_Load runs and sizes, styles and fills them.
        /// </summary>
        public JalretoPBS()
        {
            InitializeComponent();

            Load += JalretoPBS_Load;
        }

        #region JalretoPBS_Load

        /// <summary>
        /// Runs once, before the form is first shown. It applies sizing and colors, builds the
        /// buttons for four panels, then sets tab selection and visibility, and finally calls the
        /// File handler. The buttons exist only after this runs, so a lookup of a button name in a
        /// panel's Controls before Load returns null.
        /// </summary>
        private void JalretoPBS_Load(object sender, EventArgs e)
        {
            // Turns the form into an MDI container, which lets it host MDI child forms.
            IsMdiContainer = true;
            // These outer dimensions replace the designer's ClientSize of 1182×614, so the window
            // becomes 1200×700. StartPosition repeats the value already set in
            // InitializeComponent.
            Width = 1200;
            Height = 700;          
            StartPosition = FormStartPosition.CenterScreen;
            // "HCK.ico" is read from the program's own folder, whatever the working directory.
            // Icon.ExtractAssociatedIcon throws FileNotFoundException if it is not found there.
            Icon = Icon.ExtractAssociatedIcon(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HCK.ico"));//设置form的icon

            // Caption in the window's title bar.
            Text = "Jalreto PBS";

            #region 左右压条的设置

            // SptMenu is docked Top, so only its Height of 8 affects layout and docking overrides
            // the Width. Disabling it keeps the ribbon height from being dragged.
            SptMenu.BorderStyle = BorderStyle.None;
            SptMenu.Width = 5;
            SptMenu.Height = 8;
            SptMenu.Enabled = false;
            SptMenu.BackColor = SystemColors.ControlDark;

            // Docked Bottom, so the 5 px height is the gap between the status bar and the split
            // container.
            SptStatusbar.Width = 5;
            SptStatusbar.Height = 5;
            SptStatusbar.Enabled = false;
            SptStatusbar.BackColor = SystemColors.ControlDark;

            // SpcWindows is docked Fill, so its size follows the form. The splitter between its
            // two panels stays movable because the container itself is not disabled.
            SpcWindows.BorderStyle = BorderStyle.None;
            SpcWindows.Width = 8;
            SpcWindows.BackColor = SystemColors.ControlDark;

            #endregion

            #region 左侧板的设置

            // Created here rather than taken from treeView1. It is a local variable, so other
            // methods can reach it only through SpcWindows.Panel1.Controls["MainTvw"]. It fills
            // Panel1, which the designer makes 136 px wide through SplitterDistance.
            TreeView tvw = new TreeView();
            SpcWindows.Panel1.Controls.Add(tvw);
            tvw.Dock = DockStyle.Fill;
            tvw.BorderStyle = BorderStyle.None;
            tvw.Visible = true;
            tvw.Name = "MainTvw";
            // Light background against the panel's gray; the BorderStyle is set twice to the same
            // None value.
            tvw.BackColor = SystemColors.ControlLight;
            tvw.BorderStyle = BorderStyle.None;
            #endregion

            #region 顶部和底部的设置

            // MtsMenu is docked Top, so its width follows the form whatever Width is passed. The
            // 130 px height replaces the designer's 150.
            MtsMenu.BackColor = SystemColors.ControlLightLight;
            MtsMenu.Size = new Size(Width, 130);


            // The ControlDark background matches the dividers, so the status bar and SptStatusbar
            // read as one strip.
            UssbBarBot.Visible = true;
            UssbBarBot.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            UssbBarBot.Appearance.BackColor = SystemColors.ControlDark;

            #endregion

            #region 视图按钮的设置

            // The iOripDot values are running x positions, one per panel: 2 for Function, 7 for
            // Tools, 5 for About and 1 for Element. Each starts at 10 and is advanced after every
            // button. iOripDot10 = 22 is the shared y position for all panels.
            int iOripDot1 = 10;//按钮初始化定位的坐标点
            int iOripDot2 = 10;
            int iOripDot5 = 10;
            int iOripDot7 = 10;
            int iOripDot10 = 22;

            // In each pair, the first value becomes the button's horizontal size and the second
            // its vertical size. Function and About buttons are iBtnL3 / 2 * 3 wide. Integer
            // division gives 50 / 2 = 25, then 25 * 3 = 75. An odd value such as 51 would also
            // yield 75.
            int iBtnL1 = 50;//按钮长度
            int iBtnW1 = 50;//按钮宽度
            int iBtnL2 = 60;//按钮长度
            int iBtnL3 = 50;
            int iBtnW3 = 50;//按钮宽度
            int iBtnL4 = 60;
            int iBtnL5 = 80;
            int iBtnW5 = 50;
            int iBtnL6 = 85;
            int iBtnL8 = 80;

            #endregion
            #region 功能按钮的设置

            // Each panel uses three parallel arrays: control name, caption with \n splitting two
            // lines, and tooltip. Index i of each array belongs to the same button. A caption or
            // tip array shorter than the name array throws IndexOutOfRangeException in the loop.
            string[] StrBtnName1 = new string[]
            {
                "Btn_ImageFrequency",
                "Btn_SysParacalc",
                "Btn_MixerSpur",
            };
            string[] Txt_Tips1 = new string[]
            {
               "Image Frequency",
               "System\nPara Calc",
               "Mixer\nSpurious"
            };
            string[] Str_Tips1 = new string[]
            {
               "Image Frequency\n镜频频率",
               "Sys Para calc\n链路计算",
               "Mixer Spur Search\n混频杂散"
            };

            // Trace: with a width of 75 and a step of 80, the buttons land at x = 10, 90 and 170,
            // with 5 px gaps. All three sit at y = 22 and are 50 px tall.
            for (int i = 0; i < StrBtnName1.Length; i++)
            {
                // BtnCell_Define adds the button to Mtp_Function under StrBtnName1[i]. The
                // following lines look it up by that Name to attach the handler. This works
                // because the add comes first and the names are unique within the panel. With a
                // duplicate name, the string indexer would return the first match.
                BtnCell_Define(Mtp_Function, StrBtnName1[i], Str_Tips1[i], Txt_Tips1[i], iOripDot2, iOripDot10, iBtnL3 / 2 * 3, iBtnW3, true);//(1, 44)轴线位置
                //(control, string, string, string, origion.x, origion.y, Btn_Length, Btn_Width);
                iOripDot2 += iBtnL8;
                ((Button)Mtp_Function.Controls[StrBtnName1[i]]).Click += MtpFunctionBtn_Click;
            }
            #endregion

            #region 工具按钮的设置

            // These twelve names are the case labels of MtpToolsBtn_Click. Their captions and tips
            // follow below in the same order.
            string[] StrBtnName5 = new string[]
            {
                "Btn_AttCalc",
                "Btn_Resistance",
                "Btn_Inductor",
                "Btn_Capacitance",
                "Btn_Equalization",
                "Btn_TransLine",
                "Btn_SwitchDic",
                "Btn_Material",
                "Btn_HFSSModel",
                "Btn_MTBF",
                "Btn_EVM",
                "Btn_EngConstants",
            };
            string[] Txt_Tips5 = new string[]
            {
               "Attenuator\nCalculate",
               "Resistance\nParallel",
               "Inductor\nCalculate",
               "Capacitance\nCalculate",
               "Amplitude\nEqualization",
               "MicroWave\nTransmission",
               "Switch\nDictionary",
               "Library\nMaterial",
               "HFSS\nSimu Model",
               "MTBF",
               "EVM",
               "Engineering\nConstants"
            };
            string[] Str_Tips5 = new string[]
            {
               "Attenuator\nL型、T型、Pi型等射频衰减器",
               "Resistance Parallel\n并联电阻计算器",
               "Inductor Calc\n线圈电感计算",
               "Capacitance Calc\n储能电容，隔直电容等",
               "Amplitude Equalization\n幅度均衡器",
               "Micro Trans Line\n射频传输线",
               "Switch Dictionary\n工程数值转换",
               "MW Material\n常用PP板材和Core板材",
               "HFSS Model\n常规HFSS模型设计指导",
               "MTBF\n平均无故障时间计算",
               "Error Vector Magnitude\n误差向量幅度",
               "Engineering Constants\n工程常量"
            };

            // Trace: width 80, step 85, giving x = 10, 95, 180 and so on. The twelfth button sits
            // at 10 + 11 × 85 = 945, with its right edge at 1025 px. TorF is true, so each caption
            // is shown.
            for (int i = 0; i < StrBtnName5.Length; i++)
            {
                BtnCell_Define(Mtp_Tools, StrBtnName5[i], Str_Tips5[i], Txt_Tips5[i], iOripDot7, iOripDot10, iBtnL5, iBtnW5, true);//(1,142)轴线位置
                // Advancing by 85 after an 80-wide button leaves a 5 px gap before the next one.
                iOripDot7 += iBtnL6;
                ((Button)Mtp_Tools.Controls[StrBtnName5[i]]).Click += MtpToolsBtn_Click;
            }

            #endregion

            #region 关于按钮的设置

            // Single entry handled by MtpAboutBtn_Click. It gets the same 75 × 50 size as the
            // Function buttons.
            string[] StrBtnName7 = new string[]
            {
                "Btn_About",
            };
            string[] Txt_Tips7 = new string[]
            {
               "About\nJalreto"
            };
            string[] Str_Tips7 = new string[]
            {
               "About Me"
            };

            for (int i = 0; i < StrBtnName7.Length; i++)
            {
                BtnCell_Define(Mtp_About, StrBtnName7[i], Str_Tips7[i], Txt_Tips7[i], iOripDot5, iOripDot10, iBtnL3 / 2 * 3, iBtnW3, true);//(1,142)轴线位置
                iOripDot5 += iBtnL4;
                ((Button)Mtp_About.Controls[StrBtnName7[i]]).Click += MtpAboutBtn_Click;
            }

            #endregion

            #region 元器件的定义

            // These sixteen names are the case labels in BtnCell_Define that paint icons. The
            // Txt_Tips8 captions are passed along but never displayed, because TorF is false for
            // this panel. The Str_Tips8 tooltip is the only text a user sees.
            string[] StrBtnName8 = new string[]
            {
                "Btn_Insulator",
                "Btn_Circulator",
                "Btn_Coupler",
                "Btn_Limiter",
                "Btn_Amplifier",
                "Btn_Filter",
                "Btn_Attenuator",
                "Btn_PhaseShifter",
                "Btn_Mixer",
                "Btn_Switch",
                "Btn_PowSplitter",
                "Btn_FreDividerMultipliers",
                "Btn_AGC",
                "Btn_Convertor",
                "Btn_Via",
                "Btn_Generic",
            };
            string[] Txt_Tips8 = new string[]
            {
               "Insulator",
               "Circulator",
               "Coupler",
               "Limiter",
               "Amplifier",
               "Filter",
               "Attenuator",
               "Mixer",
               "Switch",
               "Pow Splitter",
               "Phase Shifter",
               "Fre Divider Multipliers",
               "AGC",
               "Convertor",
               "Via",
               "Generic",
            };
            string[] Str_Tips8 = new string[]
            {
               "Insulator\n射频连接器",
               "Circulator\n环形器、隔离器等",
               "Coupler\n耦合器",
               "Limiter\n限幅器",
               "Amplifier\n低噪放、功放等",
               "Filter\n滤波器",
               "Attenuator\n固定、数控、温补衰减器等",
               "Phase Shifter\n数控、带线移相器等",
               "Mixer\n混频器",
               "Switch\n开关器",
               "Pow Splitter\n功分器、电桥等",
               "Fre Divider Multipliers\n分/倍频器",
               "AGC、VGA等\n",
               "Convertor\n模数、光电转换器等",
               "Via\n过孔、介质变换等",
               "Generic\n通用器件",
            };

            // Trace: 50 × 50 buttons at x = 10, 70, 130 and so on. The sixteenth sits at 10 + 15 ×
            // 60 = 910, with its right edge at 960, leaving 10 px gaps. The icon coordinates in
            // BtnCell_Define are worked out for this 50 × 50 size.
            for (int i = 0; i < StrBtnName8.Length; i++)
            {
                BtnCell_Define(Mtp_Element, StrBtnName8[i], Str_Tips8[i], Txt_Tips8[i], iOripDot1, iOripDot10, iBtnL1, iBtnW1, false);//(1,89)轴线位置
                iOripDot1 += iBtnL2;
                ((Button)Mtp_Element.Controls[StrBtnName8[i]]).Click += MtpElementBtn_Click;
            }
            #endregion

            // Selects the Home tab before the visibility changes below are applied.
            MtsMenu.SelectedTab = Lorriria_Home;
            for (int iX = 0; iX <= MtsMenu.Items.Count; iX++)
            {

            }
            FormClosing += JalretoPBS_FormClosing;

            if (tvw.Nodes.Count <= 0)
            {
                Lorriria_Element.Visible = false;
                Lorriria_Function.Visible = false;
                Lorriria_Tools.Visible = false;
            }
            else if (tvw.Nodes.Count > 0)
            {
                Lorriria_Function.Visible = true;
                Lorriria_Tools.Visible = true;
            }
            Lorriria_Function.Visible = true;
            Lorriria_Tools.Visible = true;
            // Calls the File handler directly with null arguments. The handler does not read
            // sender or e, so the nulls are accepted.
            Lorriria_File_Click(null, null);
        }

        #endregion

        #region 按钮定义

        #region 一般定义方法

        /// <summary>
        /// Creates one button at (OrinProX, OrinProY) with size Btn_Length × Btn_Width, sets its
        /// tooltip, and adds it to RbpNameX under the name BtnNameX. When TorF is true, BtnTextX
        /// becomes the caption. For component names, it paints an icon into a bitmap the size of
        /// the button.
        /// </summary>
        private void BtnCell_Define(Control RbpNameX, string BtnNameX, string BtnTipsX, string BtnTextX, int OrinProX, int OrinProY, int Btn_Length, int Btn_Width, bool TorF)
        {
            Button BtnNameX2 = new Button();
            // Each button gets its own 8-point Arial font, smaller than the form's 8.25-point bold
            // Segoe UI.
            BtnNameX2.Font = new Font("Arial", 8, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtnNameX2.Location = new Point(OrinProX, OrinProY);
            BtnNameX2.Name = BtnNameX;
            ToolTip_Form.SetToolTip(BtnNameX2, BtnTipsX);
            BtnNameX2.Size = new Size(Btn_Length, Btn_Width);
            BtnNameX2.BackColor = SystemColors.ControlLight;
            // The add must come before the switch. The drawing cases fetch the button back from
            // Mtp_Element by name, so they require the button to already be there. A component
            // name passed with another parent would make that lookup null and throw.
            RbpNameX.Controls.Add(BtnNameX2);
            // One black 1 px pen is shared by every drawing case below.
            Pen p1 = new Pen(Color.Black, 1);


            // Element calls pass false, so no caption text covers their icons. The other panels
            // pass true.
            if (TorF)
            {
                BtnNameX2.Text = BtnTextX;
            }

            // Names without a case here skip all drawing and keep only their caption and tooltip.
            // This covers every Tools name, Btn_About and Btn_MixerSpur.
            switch (BtnNameX)
            {
                // ID = 8 is the left offset. The case draws a 16×30 body at (8,10) with a bevelled
                // right edge from x 24 to 26, and a 12×16 block at (26,17). On the right, two
                // short lines at y 23 and 27 are closed by a half circle in the box (41,23,4,4),
                // drawn from 270° with a 180° sweep through (45,25).
                case "Btn_Insulator":
                    {
                        int ID;
                        ID = 8;

                        // The bitmap is assigned before drawing, and every case follows this
                        // pattern. BackgroundImage holds this Bitmap object, and this code runs
                        // during Load before the form first paints, so the strokes drawn next
                        // appear on the button.
                        Bitmap bmp1 = new Bitmap(Btn_Length, Btn_Width);
                        Graphics g1 = Graphics.FromImage(bmp1);
                        Mtp_Element.Controls["Btn_Insulator"].BackgroundImage = bmp1;
                        g1.DrawRectangle(p1, ID, 10, 16, 30);
                        g1.DrawLine(p1, ID + 16, 10, ID + 18, 12);
                        g1.DrawLine(p1, ID + 18, 12, ID + 18, 38);
                        g1.DrawLine(p1, ID + 16, 40, ID + 18, 38);
                        g1.DrawRectangle(p1, ID + 18, 17, 12, 16);
                        g1.DrawLine(p1, ID + 30, 23, ID + 34, 23);
                        g1.DrawArc(p1, ID + 33, 23, 4, 4, 270, 180);// 顶点为右上角
                        g1.DrawLine(p1, ID + 30, 27, ID + 34, 27);
                        break;
                    }
                // The circle is drawn in a 26×26 box at (12,12), giving centre (25,25) and radius
                // 13. An inner 18 px arc starts at 45° and sweeps 225°. A left lead runs from
                // (6,25) to (12,25).
                case "Btn_Circulator":
                    {
                        int ID = 12, IR = 13;
                        float x = 0, y = 0, z = 0;
                        Bitmap bmp1 = new Bitmap(Btn_Length, Btn_Width);
                        Graphics g1 = Graphics.FromImage(bmp1);
                        Mtp_Element.Controls["Btn_Circulator"].BackgroundImage = bmp1;
                        g1.DrawEllipse(p1, ID, ID, IR * 2, IR * 2);//圆点定格在（12，12）
                        g1.DrawArc(p1, ID + 4, ID + 4, 18, 18, 45, 225);
                        g1.DrawLine(p1, ID - 6, 25, ID, 25);
                        // x, y and z are points on the circle at 45°. x = 12 + 13 + 13 × 0.7071 ≈
                        // 34.19, y = 12 + 13 × (1 − 0.7071) ≈ 15.81, and z equals x ≈ 34.19. From
                        // (34.19,15.81) and (34.19,34.19), the next two lines run 6 px diagonally
                        // outward to form the two right-hand ports.
                        x = ID + IR + (float)(IR * (Math.Sqrt(2) / 2));
                        y = ID + (float)(IR * (1 - Math.Sqrt(2) / 2));
                        z = ID + IR + (float)(IR * (Math.Sqrt(2) / 2));
                        g1.DrawLine(p1, x, y, x + 6, y - 6);
                        g1.DrawLine(p1, x, z, x + 6, z + 6);
                        break;
                    }
                // With ID = 8 and Btn_Length = 50, the main line runs across y = 20 from x 8 to
                // 42. The coupled line runs across y = 28 from 13 to 37. Two 5 px slanted legs
                // join its ends to (8,33) and (42,33).
                case "Btn_Coupler":
                    {
                        int ID;
                        ID = 8;
                        Bitmap bmp1 = new Bitmap(Btn_Length, Btn_Width);
                        Graphics g1 = Graphics.FromImage(bmp1);
                        Mtp_Element.Controls["Btn_Coupler"].BackgroundImage = bmp1;
                        g1.DrawLine(p1, ID, ID * 5 / 2, Btn_Length - ID, ID * 5 / 2);
                        g1.DrawLine(p1, ID + 5, ID * 7 / 2, Btn_Length - ID - 5, ID * 7 / 2);
                        g1.DrawLine(p1, ID, ID * 7 / 2 + 5, ID + 5, ID * 7 / 2);
                        g1.DrawLine(p1, Btn_Length - ID - 5, ID * 7 / 2, Btn_Length - ID, ID * 7 / 2 + 5);
                        break;
                    }
                // With ID = 8 and a centre x of 25, a top line spans y = 10 from x 8 to 42, and a
                // stem drops from (25,10) to (25,40). A downward triangle has its top edge at y 17
                // from x 19 to 31 and its apex at (25,32), with a bar across y 32 from 17 to 33.
                // Ground strokes at y 40, 42 and 44 are 12, 8 and 4 px wide.
                case "Btn_Limiter":
                    {
                        int ID;
                        ID = 8;
                        Bitmap bmp1 = new Bitmap(Btn_Length, Btn_Width);
                        Graphics g1 = Graphics.FromImage(bmp1);
                        Mtp_Element.Controls["Btn_Limiter"].BackgroundImage = bmp1;
                        g1.DrawLine(p1, ID, ID + 2, Btn_Length - ID, ID + 2);
                        g1.DrawLine(p1, Btn_Length / 2, ID + 2, Btn_Length / 2, ID * 5);
                        g1.DrawLine(p1, Btn_Length / 2 - 6, ID * 3 / 2 + 5, Btn_Length / 2 + 6, ID * 3 / 2 + 5);
                        g1.DrawLine(p1, Btn_Length / 2 - 6, ID * 3 / 2 + 5, Btn_Length / 2, ID * 3 / 2 + 20);
                        g1.DrawLine(p1, Btn_Length / 2 + 6, ID * 3 / 2 + 5, Btn_Length / 2, ID * 3 / 2 + 20);
                        g1.DrawLine(p1, Btn_Length / 2 - 8, ID * 3 / 2 + 20, Btn_Length / 2 + 8, ID * 3 / 2 + 20);
                        g1.DrawLine(p1, Btn_Length / 2 - 6, ID * 5, Btn_Length / 2 + 6, ID * 5);
                        g1.DrawLine(p1, Btn_Length / 2 - 4, ID * 5 + 2, Btn_Length / 2 + 4, ID * 5 + 2);
                        g1.DrawLine(p1, Btn_Length / 2 - 2, ID * 5 + 4, Btn_Length / 2 + 2, ID * 5 + 4);
                        break;
                    }
                // With ID = 6 and a mid height of 25, an input lead runs from (4,25) to (9,25). A
                // triangle has its left side at x 9 from y 13 to 37 and its tip at (39,25), where
                // 6 × 13 / 2 = 39. An output lead runs to (45,25), and a short tick is drawn at x
                // 23 from y 18 to 13.
                case "Btn_Amplifier":
                    {
                        int ID;
                        ID = 6;
                        Bitmap bmp1 = new Bitmap(Btn_Length, Btn_Width);
                        Graphics g1 = Graphics.FromImage(bmp1);
                        Mtp_Element.Controls["Btn_Amplifier"].BackgroundImage = bmp1;
                        g1.DrawLine(p1, ID - 2, Btn_Width / 2, ID * 3 / 2, Btn_Width / 2);
                        g1.DrawLine(p1, ID * 3 / 2, Btn_Width / 2 - 12, ID * 3 / 2, Btn_Width / 2 + 12);
                        g1.DrawLine(p1, ID * 3 / 2, Btn_Width / 2 - 12, ID * 13 / 2, Btn_Width / 2);
                        g1.DrawLine(p1, ID * 3 / 2, Btn_Width / 2 + 12, ID * 13 / 2, Btn_Width / 2);
                        g1.DrawLine(p1, ID * 13 / 2, Btn_Width / 2, ID * 15 / 2, Btn_Width / 2);
                        g1.DrawLine(p1, Btn_Length / 2 - 2, Btn_Width / 2 - 7, Btn_Length / 2 - 2, Btn_Width / 2 - 12);
                        break;
                    }
                // Horizontal coordinates here use Btn_Width, which equals Btn_Length only because
                // element buttons are 50 × 50. The case draws leads (4,25)–(9,25) and
                // (46,25)–(41,25) and a 32×32 box at (9,9). Inside, a trapezoid has its top at y
                // 16 from x 19 to 31, with sides down to (13,35) and (37,35).
                case "Btn_Filter":
                    {
                        int ID;
                        ID = 6;
                        Bitmap bmp1 = new Bitmap(Btn_Length, Btn_Width);
                        Graphics g1 = Graphics.FromImage(bmp1);
                        Mtp_Element.Controls["Btn_Filter"].BackgroundImage = bmp1;
                        g1.DrawLine(p1, ID - 2, Btn_Width / 2, ID * 3 / 2, Btn_Width / 2);
                        g1.DrawLine(p1, Btn_Width - 4, Btn_Width / 2, Btn_Width - ID * 3 / 2, Btn_Width / 2);
                        g1.DrawRectangle(p1, ID * 3 / 2, ID * 3 / 2, Btn_Width - ID * 3, Btn_Length - ID * 3);
                        g1.DrawLine(p1, Btn_Width / 2 - ID, Btn_Width / 2 - 9, Btn_Width / 2 + ID, Btn_Width / 2 - 9);
                        g1.DrawLine(p1, Btn_Width / 2 - ID, Btn_Width / 2 - 9, Btn_Width / 2 - 12, Btn_Width / 2 + 10);
                        g1.DrawLine(p1, Btn_Width / 2 + ID, Btn_Width / 2 - 9, Btn_Width / 2 + 12, Btn_Width / 2 + 10);
                        break;
                    }
                // With ID = 6, leads run (6,25)–(12,25) and (44,25)–(38,25) around a 26×10 body at
                // (12,20). A diagonal arrow runs from (18,44) to (32,6), with arrowhead strokes to
                // (26,11) and (34,13).
                case "Btn_Attenuator":
                    {
                        int ID;
                        ID = 6;
                        Bitmap bmp1 = new Bitmap(Btn_Length, Btn_Width);
                        Graphics g1 = Graphics.FromImage(bmp1);
                        Mtp_Element.Controls["Btn_Attenuator"].BackgroundImage = bmp1;
                        g1.DrawLine(p1, ID, Btn_Width / 2, ID * 2, Btn_Width / 2);
                        g1.DrawLine(p1, Btn_Width - ID, Btn_Width / 2, Btn_Width - ID * 2, Btn_Width / 2);
                        g1.DrawRectangle(p1, ID * 2, Btn_Width / 2 - 5, Btn_Width - ID * 4, 10);
                        g1.DrawLine(p1, ID * 3, Btn_Width - ID, Btn_Length - ID * 3, ID);
                        g1.DrawLine(p1, Btn_Length - ID * 3, ID, Btn_Length - 24, 11);
                        g1.DrawLine(p1, Btn_Length - ID * 3, ID, Btn_Length - 16, 13);
                        break;
                    }
                // The leads run from x 6 to 15 and from 44 to 35. A 20×20 circle sits at (15,15),
                // where ID × 5 / 2 = 15 and 50 − 30 = 20. The diagonal arrow is the same as in the
                // attenuator icon.
                case "Btn_PhaseShifter":
                    {
                        int ID;
                        ID = 6;
                        Bitmap bmp1 = new Bitmap(Btn_Length, Btn_Width);
                        Graphics g1 = Graphics.FromImage(bmp1);
                        Mtp_Element.Controls["Btn_PhaseShifter"].BackgroundImage = bmp1;
                        g1.DrawLine(p1, ID, Btn_Width / 2, ID * 5 / 2, Btn_Width / 2);
                        g1.DrawLine(p1, Btn_Width - ID, Btn_Width / 2, Btn_Width - ID * 5 / 2, Btn_Width / 2);
                        g1.DrawArc(p1, ID * 5 / 2, ID * 5 / 2, Btn_Length - ID * 5, Btn_Width - ID * 5, 0, 360);
                        g1.DrawLine(p1, ID * 3, Btn_Width - ID, Btn_Length - ID * 3, ID);
                        g1.DrawLine(p1, Btn_Length - ID * 3, ID, Btn_Length - 24, 11);
                        g1.DrawLine(p1, Btn_Length - ID * 3, ID, Btn_Length - 16, 13);
                        break;
                    }
                // x = 13 − 13 × 0.7071 ≈ 3.81 is the inset from the bounding box to a 45° point on
                // a circle of radius 13. That circle is the 26×26 one drawn at (12,12).
                case "Btn_Mixer":
                    {
                        int ID;
                        ID = 6;
                        int IR = 13;
                        float x = 0;
                        x = (float)(IR - IR * Math.Sqrt(2) / 2);
                        Bitmap bmp1 = new Bitmap(Btn_Length, Btn_Width);
                        Graphics g1 = Graphics.FromImage(bmp1);
                        Mtp_Element.Controls["Btn_Mixer"].BackgroundImage = bmp1;
                        g1.DrawLine(p1, ID, Btn_Width / 2, ID * 2, Btn_Width / 2);
                        g1.DrawLine(p1, Btn_Width - ID, Btn_Width / 2, Btn_Width - ID * 2, Btn_Width / 2);
                        g1.DrawLine(p1, Btn_Length / 2, Btn_Width / 2 + IR, Btn_Length / 2, Btn_Width / 2 + IR + 6);
                        g1.DrawArc(p1, ID * 2, ID * 2, Btn_Length - ID * 4, Btn_Width - ID * 4, 0, 360);
                        g1.DrawLine(p1, (Btn_Length / 2 + IR) - x, (Btn_Width / 2 - IR) + x, ID * 2 + x, Btn_Width / 2 + IR - x);
                        g1.DrawLine(p1, ID * 2 + x, Btn_Width / 2 - IR + x, Btn_Length / 2 + IR - x, Btn_Width / 2 + IR - x);
                        break;
                    }
                // With ID = 8 and IR = 2, leads run (8,25)–(16,25) and (42,25)–(34,25). A 4 px
                // pivot circle sits at (16,23), and a lever runs from (20,25) up to (34,16).
                case "Btn_Switch":
                    {
                        int ID, IR;
                        ID = 8;
                        IR = 2;
                        Bitmap bmp1 = new Bitmap(Btn_Length, Btn_Width);
                        Graphics g1 = Graphics.FromImage(bmp1);
                        Mtp_Element.Controls["Btn_Switch"].BackgroundImage = bmp1;
                        g1.DrawLine(p1, ID, Btn_Width / 2, ID * 2, Btn_Width / 2);
                        g1.DrawLine(p1, Btn_Width - ID, Btn_Width / 2, Btn_Width - ID * 2, Btn_Width / 2);
                        g1.DrawEllipse(p1, ID * 2, Btn_Width / 2 - IR, IR * 2, IR * 2);
                        g1.DrawLine(p1, ID * 2 + IR * 2, Btn_Width / 2, Btn_Length - ID * 2, ID * 2);
                        break;
                    }
                // With ID = 8 and IR = 4, x = 4 × 0.7071 ≈ 2.83. An input lead runs to (16,25) and
                // meets a bar from y 19 to 31. Above and below it, a radius-4 arc, a 6 px 45° line
                // and a second arc turn each branch outward. The branches end in vertical stubs at
                // x = 16 + 5.66 + 6 + 8 ≈ 35.66, reaching y 5 above and y 45 below.
                case "Btn_PowSplitter":
                    {
                        int ID, IR;
                        ID = 8;
                        IR = 4;
                        float x = 0;
                        x = (float)(IR * (Math.Sqrt(2) / 2));
                        Bitmap bmp1 = new Bitmap(Btn_Length, Btn_Width);
                        Graphics g1 = Graphics.FromImage(bmp1);
                        Mtp_Element.Controls["Btn_PowSplitter"].BackgroundImage = bmp1;
                        g1.DrawLine(p1, ID, Btn_Width / 2, ID * 2, Btn_Width / 2);
                        g1.DrawLine(p1, ID * 2, Btn_Width / 2 - 6, ID * 2, Btn_Width / 2 + 6);
                        g1.DrawArc(p1, ID * 2, Btn_Width / 2 - 6 - IR, IR * 2, IR * 2, 180, 135);
                        g1.DrawLine(p1, ID * 2 + IR + x, Btn_Width / 2 - 6 - x, ID * 2 + IR + x + 6, Btn_Width / 2 - 6 - x + 6);
                        g1.DrawArc(p1, ID * 2 + x * 2 + 6, Btn_Width / 2 - 6 - x * 2 + 6 - IR, IR * 2, IR * 2, 0, 135);
                        g1.DrawLine(p1, ID * 2 + x * 2 + 6 + IR * 2, Btn_Width / 2 - ID / 2 - 1, ID * 2 + x * 2 + 6 + IR * 2, Btn_Width / 2 - ID * 5 / 2);
                        g1.DrawArc(p1, ID * 2, Btn_Width / 2 + 6 - IR, IR * 2, IR * 2, 405, 135);
                        g1.DrawLine(p1, ID * 2 + IR + x, Btn_Width / 2 + 6 + x, ID * 2 + IR + x + 6, Btn_Width / 2 + x);
                        g1.DrawArc(p1, ID * 2 + x * 2 + 6, Btn_Width / 2 + x * 2 - IR, IR * 2, IR * 2, 225, 135);
                        g1.DrawLine(p1, ID * 2 + x * 2 + 6 + IR * 2, Btn_Width / 2 + ID / 2 + 1, ID * 2 + x * 2 + 6 + IR * 2, Btn_Width / 2 + ID * 5 / 2);
                        g1.DrawLine(p1, ID * 2 + x * 2 + 6 + IR, Btn_Width / 2 + ID / 2 - 3, ID * 2 + x * 2 + 6 + IR, Btn_Width / 2 - ID / 2 + 3);
                        break;
                    }
                // Assigns a blank bitmap of the button's size, so this button shows only its plain
                // face and tooltip. The same holds for the Convertor and Via cases below.
                case "Btn_FreDividerMultipliers":

                    Bitmap bmp = new Bitmap(Btn_Length, Btn_Width);
                    Graphics g = Graphics.FromImage(bmp);
                    Mtp_Element.Controls["Btn_FreDividerMultipliers"].BackgroundImage = bmp;
                    break;
                case "Btn_AGC":
                    {
                        int ID;
                        ID = 8;
                        Bitmap bmp1 = new Bitmap(Btn_Length, Btn_Width);
                        Graphics g1 = Graphics.FromImage(bmp1);
                        Mtp_Element.Controls["Btn_AGC"].BackgroundImage = bmp1;

                        Color color = Color.FromArgb(34, 54, 82);
                        Brush myBrush = new SolidBrush(color);
                        Point[] curvePoints =
                        {
                            new Point(50, 100),
                            new Point( 100,  50),
                            new Point( 100, 100)
                        };
                        g1.FillPolygon(myBrush, curvePoints);
                        g1.DrawLine(p1, Btn_Length / 2, ID + 2, Btn_Length / 2, ID * 5);
                        g1.DrawLine(p1, Btn_Length / 2 - 6, ID * 3 / 2 + 5, Btn_Length / 2 + 6, ID * 3 / 2 + 5);
                        g1.DrawLine(p1, Btn_Length / 2 - 6, ID * 3 / 2 + 5, Btn_Length / 2, ID * 3 / 2 + 20);
                        g1.DrawLine(p1, Btn_Length / 2 + 6, ID * 3 / 2 + 5, Btn_Length / 2, ID * 3 / 2 + 20);
                        g1.DrawLine(p1, Btn_Length / 2 - 8, ID * 3 / 2 + 20, Btn_Length / 2 + 8, ID * 3 / 2 + 20);
                        break;
                    }
                case "Btn_Convertor":
                    Bitmap bmp2 = new Bitmap(Btn_Length, Btn_Width);
                    Graphics g2 = Graphics.FromImage(bmp2);
                    Mtp_Element.Controls["Btn_Convertor"].BackgroundImage = bmp2;
                    break;
                case "Btn_Via":
                    Bitmap bmp3 = new Bitmap(Btn_Length, Btn_Width);
                    Graphics g3 = Graphics.FromImage(bmp3);
                    Mtp_Element.Controls["Btn_Via"].BackgroundImage = bmp3;
                    break;
                // Draws the leads and the 32×32 box of the filter icon without the inner
                // trapezoid. It uses the same square-button assumption for Btn_Width.
                case "Btn_Generic":
                    int ID3;
                    ID3 = 6;
                    Bitmap bmp4 = new Bitmap(Btn_Length, Btn_Width);
                    Graphics g4 = Graphics.FromImage(bmp4);
                    Mtp_Element.Controls["Btn_Generic"].BackgroundImage = bmp4;
                    g4.DrawLine(p1, ID3 - 2, Btn_Width / 2, ID3 * 3 / 2, Btn_Width / 2);
                    g4.DrawLine(p1, Btn_Width - 4, Btn_Width / 2, Btn_Width - ID3 * 3 / 2, Btn_Width / 2);
                    g4.DrawRectangle(p1, ID3 * 3 / 2, ID3 * 3 / 2, Btn_Width - ID3 * 3, Btn_Length - ID3 * 3);
                    break;
                // Function names reach these cases but draw nothing. Those buttons keep just their
                // caption. Btn_SysParacalc only sets Visible to true, which is already the
                // button's default.
                case "Btn_ImageFrequency":
                    break;
                case "Btn_SysParacalc":
                    BtnNameX2.Visible = true;
                    break;
            }
        }

        #endregion
        /// <summary>
        /// 菜单文件组
        /// </summary>
        #region 菜单文件组

        private void Lorriria_File_Click(object sender, EventArgs e)
        {
            // Each call builds a new Mtp_File, whether the call comes from the ribbon File button
            // or from the end of Load. The window is made borderless, 900×600 and centered, with
            // the caption "Welcome".
            LORRIRIA_00_File.Mtp_File Btn_File = new LORRIRIA_00_File.Mtp_File();
            Btn_File.StartPosition = FormStartPosition.CenterScreen;
            Btn_File.FormBorderStyle = FormBorderStyle.None;
            Btn_File.MaximizeBox = false;
            Btn_File.MinimizeBox = false;
            Btn_File.Size = new Size(900, 600);
            Btn_File.Text = "Welcome";
            Btn_File.Name = "Lorriria_File";
            Btn_File.BackColor = SystemColors.Control;
        }

        #endregion

        /// <summary>
        /// 功能组
        /// </summary>
        #region 功能组

        private void MtpFunctionBtn_Click(object sender, EventArgs e)
        {
            #region
            // Every subscriber wired in Load is a Button, so the cast yields a control whose Name
            // is one of StrBtnName1. A non-Button sender would make `as` return null and the Name
            // read would throw NullReferenceException.
            string btn = (sender as Button).Name;
            switch (btn)
            {
                case "Btn_ImageFrequency":
                    {
                        // Searches Application.OpenForms for an instance of this form type. A
                        // match is reused instead of creating a second one, which keeps at most
                        // one instance per type from this handler.
                        foreach (Form childFrm in Application.OpenForms)
                        {
                            if (!(childFrm is LORRIRIA_04_Function.Mtp_Function_ImageFrequency))
                            {
                                continue;
                            }

                            // Activate, Normal, Show and BringToFront make an existing instance
                            // that is hidden, minimized or covered the visible front form. The
                            // return ends the handler before a new instance can be created.
                            childFrm.Activate(); //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                            childFrm.WindowState = FormWindowState.Normal;
                            childFrm.Show();
                            childFrm.BringToFront();
                            return;

                        }

                        // New instances are embedded rather than opened as windows. They become
                        // child controls of SpcWindows.Panel2 and fill it.
                        LORRIRIA_04_Function.Mtp_Function_ImageFrequency Btn_ImageFrequency = new LORRIRIA_04_Function.Mtp_Function_ImageFrequency();
                        // TopLevel must be false before Parent is set. Windows Forms rejects a
                        // top-level form as a child control with an ArgumentException.
                        Btn_ImageFrequency.TopLevel = false;                        //窗体外壳关闭
                        Btn_ImageFrequency.Parent = SpcWindows.Panel2;
                        // While docked to fill, the form takes Panel2's area, so the 1100×600 Size
                        // set below does not decide its layout size.
                        Btn_ImageFrequency.Dock = DockStyle.Fill;
                        Btn_ImageFrequency.MaximizeBox = false;
                        Btn_ImageFrequency.MinimizeBox = false;
                        Btn_ImageFrequency.Size = new Size(1100, 600);
                        Btn_ImageFrequency.Text = "Function Image Frequency";
                        Btn_ImageFrequency.Name = "Mtp_Function_ImageFrequency";
                        Btn_ImageFrequency.FormBorderStyle = FormBorderStyle.None;
                        Btn_ImageFrequency.BackColor = SystemColors.Control;
                        Btn_ImageFrequency.Show();
                        // Several function forms can sit in Panel2 at once, each filling it.
                        // BringToFront puts the newest at the top of Panel2's z-order, so it is
                        // the one visible.
                        Btn_ImageFrequency.BringToFront();
                        break;
                    }
                case "Btn_SysParacalc":
                    {
                        foreach (Form childFrm in Application.OpenForms)
                        {
                            if (!(childFrm is LORRIRIA_04_Function.Mtp_Function_SysParaCalc))
                            {
                                continue;
                            }

                            childFrm.Activate();    //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                            childFrm.WindowState = FormWindowState.Normal;
                            childFrm.Show();
                            childFrm.BringToFront();
                            return;

                        }

                        LORRIRIA_04_Function.Mtp_Function_SysParaCalc Btn_SysParaCalc = new LORRIRIA_04_Function.Mtp_Function_SysParaCalc();
                        Btn_SysParaCalc.TopLevel = false;                        //窗体外壳关闭
                        Btn_SysParaCalc.Parent = SpcWindows.Panel2;
                        Btn_SysParaCalc.Dock = DockStyle.Fill;
                        // Maximize and minimize boxes are enabled here. FormBorderStyle None below
                        // removes the title bar, so no caption buttons appear for any of the
                        // embedded forms.
                        Btn_SysParaCalc.MaximizeBox = true;
                        Btn_SysParaCalc.MinimizeBox = true;
                        Btn_SysParaCalc.Size = new Size(1100, 600);
                        Btn_SysParaCalc.Text = "Function System SysParaCalc";
                        Btn_SysParaCalc.Name = "Mtp_Function_SysParaCalc";
                        Btn_SysParaCalc.FormBorderStyle = FormBorderStyle.None;
                        Btn_SysParaCalc.BackColor = SystemColors.Control;
                        Btn_SysParaCalc.Show();
                        Btn_SysParaCalc.BringToFront();
                        break;
                    }
                case "Btn_MixerSpur":
                    {
                        foreach (Form childFrm in Application.OpenForms)
                        {
                            if (!(childFrm is LORRIRIA_04_Function.Mtp_Function_MixerSpur))
                            {
                                continue;
                            }

                            childFrm.Activate(); //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                            childFrm.WindowState = FormWindowState.Normal;
                            childFrm.Show();
                            childFrm.BringToFront();
                            return;

                        }
                        // Same reuse-then-embed sequence as the other two function forms, for the
                        // mixer spur form.
                        LORRIRIA_04_Function.Mtp_Function_MixerSpur Btn_MixerSpur = new LORRIRIA_04_Function.Mtp_Function_MixerSpur();
                        Btn_MixerSpur.TopLevel = false;                        //窗体外壳关闭
                        Btn_MixerSpur.Parent = SpcWindows.Panel2;
                        Btn_MixerSpur.Dock = DockStyle.Fill;
                        Btn_MixerSpur.StartPosition = FormStartPosition.CenterParent;
                        Btn_MixerSpur.MaximizeBox = true;
                        Btn_MixerSpur.MinimizeBox = true;
                        Btn_MixerSpur.Size = new Size(1100, 600);
                        Btn_MixerSpur.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                        Btn_MixerSpur.Text = "Function System MixerSpur";
                        Btn_MixerSpur.Name = "Mtp_Function_MixerSpur";
                        // The border style is assigned twice. This later assignment of None is the
                        // one that takes effect, so the form is borderless like the other embedded
                        // forms.
                        Btn_MixerSpur.FormBorderStyle = FormBorderStyle.None;
                        Btn_MixerSpur.BackColor = SystemColors.Control;
                        Btn_MixerSpur.Show();
                        Btn_MixerSpur.BringToFront();
                        break;
                    }
            }

            #endregion
        }

        private void PBSOpenForm(Panel ParPnl, DevComponents.DotNetBar.Metro.MetroForm objFrm)
        {
            objFrm.TopLevel = false;
            objFrm.WindowState = FormWindowState.Normal;
            objFrm.FormBorderStyle = FormBorderStyle.None;
            objFrm.Dock = DockStyle.Fill;
            objFrm.Show();
        }

        #endregion
        /// <summary>
        /// 工具组
        /// </summary>
        #region 工具组

        private void MtpToolsBtn_Click(object sender, EventArgs e)
        {
            #region



            // Tools forms open as separate top-level windows rather than inside Panel2. Each case
            // reuses an open instance of the same type when one exists.
            var Btn_Function = (sender as Button).Name;
            switch (Btn_Function)
            {
                case "Btn_AttCalc":
                    {
                        // When an instance is found, Activate gives it focus and setting
                        // WindowState to Normal restores it if minimized. The return prevents a
                        // duplicate window.
                        foreach (Form childFrm in Application.OpenForms)
                        {
                            if (childFrm is LORRIRIA_05_Tools.Mtp_Tools_AttCalc)
                            {
                                childFrm.Activate();    //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                                childFrm.WindowState = FormWindowState.Normal;
                                return;
                            }
                        }

                        // New tool windows are centered on screen, use FixedSingle so they cannot
                        // be resized, have no maximize or minimize box, and open with the
                        // non-modal Show. This lets several tools and the main window be used at
                        // once.
                        LORRIRIA_05_Tools.Mtp_Tools_AttCalc Btn_AttCalc = new LORRIRIA_05_Tools.Mtp_Tools_AttCalc();
                        Btn_AttCalc.StartPosition = FormStartPosition.CenterScreen;
                        Btn_AttCalc.MaximizeBox = false;
                        Btn_AttCalc.MinimizeBox = false;
                        Btn_AttCalc.Size = new Size(760, 500);
                        Btn_AttCalc.Text = "Tools_AttCalc";
                        Btn_AttCalc.Name = "Mtp_Tools_AttCalc";
                        Btn_AttCalc.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_AttCalc.BackColor = SystemColors.Control;
                        Btn_AttCalc.Show();
                        break;
                    }
                case "Btn_Resistance":
                    {
                        foreach (Form childFrm in Application.OpenForms)//如果窗体有打开
                        {
                            if (childFrm is LORRIRIA_05_Tools.Mtp_Tools_Resistance)
                            {
                                childFrm.Activate(); //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                                childFrm.WindowState = FormWindowState.Normal;
                                return;
                            }
                        }

                        // The resistance window is smaller than the other tools, at 360×450.
                        LORRIRIA_05_Tools.Mtp_Tools_Resistance Btn_Resistance = new LORRIRIA_05_Tools.Mtp_Tools_Resistance();
                        Btn_Resistance.StartPosition = FormStartPosition.CenterScreen;
                        Btn_Resistance.MaximizeBox = false;
                        Btn_Resistance.MinimizeBox = false;
                        Btn_Resistance.Size = new Size(360, 450);
                        Btn_Resistance.Text = "Tools_Resistance";
                        Btn_Resistance.Name = "Mtp_Tools_Resistance";
                        Btn_Resistance.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_Resistance.BackColor = SystemColors.Control;
                        Btn_Resistance.Show();
                        break;
                    }
                case "Btn_Inductor":
                    {

                        foreach (Form childFrm in Application.OpenForms)
                        {
                            if (childFrm is LORRIRIA_05_Tools.Mtp_Tools_Inductor)
                            {
                                childFrm.Activate();    //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                                childFrm.WindowState = FormWindowState.Normal;
                                return;
                            }
                        }

                        LORRIRIA_05_Tools.Mtp_Tools_Inductor Btn_Inductor = new LORRIRIA_05_Tools.Mtp_Tools_Inductor();
                        Btn_Inductor.StartPosition = FormStartPosition.CenterScreen;
                        Btn_Inductor.MaximizeBox = false;
                        Btn_Inductor.MinimizeBox = false;
                        Btn_Inductor.Size = new Size(760, 500);
                        Btn_Inductor.Text = "Inductor";
                        Btn_Inductor.Name = "Mtp_Tools_Inductor";
                        Btn_Inductor.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_Inductor.BackColor = SystemColors.Control;
                        Btn_Inductor.Show();
                        break;
                    }
                case "Btn_Capacitance":
                    {
                        foreach (Form childFrm in Application.OpenForms)
                        {
                            if (!(childFrm is LORRIRIA_05_Tools.Mtp_Tools_Capacitance))
                            {
                                continue;
                            }

                            childFrm.Activate();    //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                            childFrm.WindowState = FormWindowState.Normal;
                            return;

                        }
                        LORRIRIA_05_Tools.Mtp_Tools_Capacitance Btn_Capacitance = new LORRIRIA_05_Tools.Mtp_Tools_Capacitance();
                        Btn_Capacitance.StartPosition = FormStartPosition.CenterScreen;
                        Btn_Capacitance.MaximizeBox = false;
                        Btn_Capacitance.MinimizeBox = false;
                        Btn_Capacitance.Size = new Size(760, 500);
                        Btn_Capacitance.Text = "Capacitance Calculator";
                        Btn_Capacitance.Name = "Mtp_Tools_Capacitance";
                        Btn_Capacitance.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_Capacitance.BackColor = SystemColors.Control;
                        Btn_Capacitance.Show();
                        break;
                    }
                case "Btn_Equalization":
                    {
                        foreach (Form childFrm in Application.OpenForms)//如果窗体有打开
                        {
                            if (childFrm is LORRIRIA_05_Tools.Mtp_Tools_Equalization)
                            {
                                childFrm.Activate(); //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                                childFrm.WindowState = FormWindowState.Normal;
                                return;
                            }
                        }
                        LORRIRIA_05_Tools.Mtp_Tools_Equalization Btn_Equalization = new LORRIRIA_05_Tools.Mtp_Tools_Equalization();
                        Btn_Equalization.StartPosition = FormStartPosition.CenterScreen;
                        Btn_Equalization.MaximizeBox = false;
                        Btn_Equalization.MinimizeBox = false;
                        Btn_Equalization.Size = new Size(760, 500);
                        Btn_Equalization.Text = "Tools_Equalization";
                        Btn_Equalization.Name = "Mtp_Tools_Equalization";
                        Btn_Equalization.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_Equalization.BackColor = SystemColors.Control;
                        Btn_Equalization.Show();
                        break;
                    }
                case "Btn_TransLine":
                    {
                        foreach (Form childFrm in Application.OpenForms)//如果窗体有打开
                        {
                            if (childFrm is LORRIRIA_05_Tools.Mtp_Tools_TransLine)
                            {
                                childFrm.Activate(); //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                                childFrm.WindowState = FormWindowState.Normal;
                                return;
                            }
                        }
                        LORRIRIA_05_Tools.Mtp_Tools_TransLine Btn_TransLine = new LORRIRIA_05_Tools.Mtp_Tools_TransLine();
                        Btn_TransLine.StartPosition = FormStartPosition.CenterScreen;
                        Btn_TransLine.MaximizeBox = false;
                        Btn_TransLine.MinimizeBox = false;
                        Btn_TransLine.Size = new Size(760, 500);
                        Btn_TransLine.Text = "Tools_TransLine";
                        // This Name contains a space. The reuse check above matches by type, not
                        // by Name, so the space does not affect whether an open window is found.
                        Btn_TransLine.Name = "Mtp_Tools_Trans Line";
                        Btn_TransLine.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_TransLine.BackColor = SystemColors.Control;
                        Btn_TransLine.Show();
                        break;
                    }
                case "Btn_SwitchDic":
                    {
                        foreach (Form childFrm in Application.OpenForms)//如果窗体有打开
                        {
                            if (childFrm is LORRIRIA_05_Tools.Mtp_Tools_SwitchDictionary)
                            {
                                childFrm.Activate(); //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                                childFrm.WindowState = FormWindowState.Normal;
                                return;
                            }
                        }

                        // The switch dictionary window is the largest tool window, at 1000×600.
                        LORRIRIA_05_Tools.Mtp_Tools_SwitchDictionary Btn_SwitchDic = new LORRIRIA_05_Tools.Mtp_Tools_SwitchDictionary();
                        Btn_SwitchDic.StartPosition = FormStartPosition.CenterScreen;
                        Btn_SwitchDic.MaximizeBox = false;
                        Btn_SwitchDic.MinimizeBox = false;
                        Btn_SwitchDic.Size = new Size(1000, 600);
                        Btn_SwitchDic.Text = "Tools_SwitchDictionary";
                        Btn_SwitchDic.Name = "Mtp_Tools_SwitchDictionary";
                        Btn_SwitchDic.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_SwitchDic.BackColor = SystemColors.Control;
                        Btn_SwitchDic.Show();
                        break;

                    }
                case "Btn_Material":
                    {
                        foreach (Form childFrm in Application.OpenForms)//如果窗体有打开
                        {
                            if (childFrm is LORRIRIA_05_Tools.Mtp_Tools_Material)
                            {
                                childFrm.Activate(); //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                                childFrm.WindowState = FormWindowState.Normal;
                                return;
                            }
                        }

                        LORRIRIA_05_Tools.Mtp_Tools_Material Btn_Material = new LORRIRIA_05_Tools.Mtp_Tools_Material();
                        Btn_Material.StartPosition = FormStartPosition.CenterScreen;
                        Btn_Material.MaximizeBox = false;
                        Btn_Material.MinimizeBox = false;
                        Btn_Material.Size = new Size(760, 500);
                        Btn_Material.Text = "Tools_Material";
                        Btn_Material.Name = "Mtp_Tools_Material";
                        Btn_Material.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_Material.BackColor = SystemColors.Control;
                        Btn_Material.Show();
                        break;
                    }
                case "Btn_HFSSModel":
                    {
                        foreach (Form childFrm in Application.OpenForms)
                        {
                            if (!(childFrm is LORRIRIA_05_Tools.Mtp_Tools_HFSSModel))
                            {
                                continue;
                            }

                            childFrm.Activate();    //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                            childFrm.WindowState = FormWindowState.Normal;
                            return;

                        }
                        LORRIRIA_05_Tools.Mtp_Tools_HFSSModel Btn_HFSSModel = new LORRIRIA_05_Tools.Mtp_Tools_HFSSModel();
                        Btn_HFSSModel.StartPosition = FormStartPosition.CenterScreen;
                        Btn_HFSSModel.MaximizeBox = false;
                        Btn_HFSSModel.MinimizeBox = false;
                        Btn_HFSSModel.Size = new Size(760, 500);
                        Btn_HFSSModel.Text = "Tools_HFSSModel";
                        Btn_HFSSModel.Name = "Mtp_Tools_HFSSModel";
                        Btn_HFSSModel.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_HFSSModel.BackColor = SystemColors.Control;
                        Btn_HFSSModel.Show();
                        break;
                    }
                case "Btn_MTBF":
                    {
                        foreach (Form childFrm in Application.OpenForms)//如果窗体有打开
                        {
                            if (childFrm is LORRIRIA_05_Tools.Mtp_Tools_MTBF)
                            {
                                childFrm.Activate(); //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                                childFrm.WindowState = FormWindowState.Normal;
                                return;
                            }
                        }
                        LORRIRIA_05_Tools.Mtp_Tools_MTBF Btn_MTBF = new LORRIRIA_05_Tools.Mtp_Tools_MTBF();
                        Btn_MTBF.StartPosition = FormStartPosition.CenterScreen;
                        Btn_MTBF.MaximizeBox = false;
                        Btn_MTBF.MinimizeBox = false;
                        Btn_MTBF.Size = new Size(760, 500);
                        Btn_MTBF.Text = "Tools_Mean Time Between Failure";
                        Btn_MTBF.Name = "Mtp_Tools_MTBF";
                        Btn_MTBF.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_MTBF.BackColor = SystemColors.Control;
                        Btn_MTBF.Show();
                        break;
                    }
                case "Btn_EVM":
                    {
                        foreach (Form childFrm in Application.OpenForms)
                        {
                            if (childFrm is LORRIRIA_05_Tools.Mtp_Tools_ErrorVectorMagnitude)
                            {
                                childFrm.Activate();    //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                                childFrm.WindowState = FormWindowState.Normal;
                                return;
                            }
                        }
                        // The reuse check and the new window use the ErrorVectorMagnitude type,
                        // although the button is named Btn_EVM.
                        LORRIRIA_05_Tools.Mtp_Tools_ErrorVectorMagnitude Btn_EVM = new LORRIRIA_05_Tools.Mtp_Tools_ErrorVectorMagnitude();
                        Btn_EVM.StartPosition = FormStartPosition.CenterScreen;
                        Btn_EVM.MaximizeBox = false;
                        Btn_EVM.MinimizeBox = false;
                        Btn_EVM.Size = new Size(760, 500);
                        Btn_EVM.Text = "Tools_Error Vector Magnitude";
                        Btn_EVM.Name = "Mtp_Tools_ErrorVectorMagnitude";
                        Btn_EVM.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_EVM.BackColor = SystemColors.Control;
                        Btn_EVM.Show();
                        break;
                    }
                case "Btn_EngConstants":
                    {
                        foreach (Form childFrm in Application.OpenForms)
                        {
                            if (!(childFrm is LORRIRIA_05_Tools.Mtp_Tools_EngineeringConstants))
                            {
                                continue;
                            }

                            childFrm.Activate();    //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                            childFrm.WindowState = FormWindowState.Normal;
                            return;

                        }
                        // Same reuse-or-create sequence as the other tools, for the engineering
                        // constants window.
                        LORRIRIA_05_Tools.Mtp_Tools_EngineeringConstants Btn_EngConstants = new LORRIRIA_05_Tools.Mtp_Tools_EngineeringConstants();
                        Btn_EngConstants.StartPosition = FormStartPosition.CenterScreen;
                        Btn_EngConstants.MaximizeBox = false;
                        Btn_EngConstants.MinimizeBox = false;
                        Btn_EngConstants.Size = new Size(760, 500);
                        Btn_EngConstants.Text = "Tools_Engineering Constants";
                        Btn_EngConstants.Name = "Mtp_Tools_EngineeringConstants";
                        Btn_EngConstants.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_EngConstants.BackColor = SystemColors.Control;
                        Btn_EngConstants.Show();
                        break;
                    }
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// 原件组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region 元件组

        private void MtpElementBtn_Click(object sender, EventArgs e)
        {
            #region
            // All sixteen Element buttons route here. The handler dispatches on the clicked
            // button's Name, as the other ribbon handlers do.
            string btn = (sender as System.Windows.Forms.Button).Name;
            switch (btn)
            {
                case "Btn_AttCalc":
                    {
                        break;
                    }
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// 关于按钮组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region 关于按钮组
        private void MtpAboutBtn_Click(object sender, EventArgs e)
        {
            #region
            // Dispatches on the Name of the About panel's single button.
            string btn = (sender as System.Windows.Forms.Button).Name;
            switch (btn)
            {
                case "Btn_About":
                    {
                        foreach (Form childFrm in Application.OpenForms)//如果窗体有打开
                        {
                            if (!(childFrm is LORRIRIA_07_About.Mtp_About_About))
                            {
                                continue;
                            }

                            childFrm.Activate();    //如果窗体已经打开，获取该窗体的对象，激活（获取焦点）
                            childFrm.WindowState = FormWindowState.Normal;
                            return;

                        }

                        // A new About window is centered, fixed-size and 500×490 with no maximize
                        // or minimize box.
                        LORRIRIA_07_About.Mtp_About_About Btn_About = new LORRIRIA_07_About.Mtp_About_About();
                        Btn_About.StartPosition = FormStartPosition.CenterScreen;
                        Btn_About.MaximizeBox = false;
                        Btn_About.MinimizeBox = false;
                        Btn_About.Size = new Size(500, 490);
                        Btn_About.Text = "About Jalreto PBS";
                        Btn_About.Name = "Mtp_About_About";
                        Btn_About.FormBorderStyle = FormBorderStyle.FixedSingle;
                        Btn_About.BackColor = SystemColors.Control;
                        // ShowDialog blocks this handler until the About window closes. A form
                        // shown this way is not disposed when it closes, so the Dispose call
                        // afterwards releases it.
                        Btn_About.ShowDialog();
                        Btn_About.Dispose();
                        break;
                    }
            }

            #endregion
        }

        #endregion

        #endregion

        private void JalretoPBS_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void SwitchButtonItem1_ValueChanged(object sender, EventArgs e)
        {

        }
        #region 自动产生的代码，不用修改

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Called with disposing true from Dispose(). The null check covers a form whose
            // InitializeComponent never created components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Lets the MetroAppForm base class release its own resources after the container has
            // been disposed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Node01");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Node02");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Node03");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Node0", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Node1111");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Node111", new System.Windows.Forms.TreeNode[] {
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Node11", new System.Windows.Forms.TreeNode[] {
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Node1", new System.Windows.Forms.TreeNode[] {
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Node2");
            this.ToolTip_Form = new System.Windows.Forms.ToolTip(this.components);
            this.Mts_Menu_styleManager = new DevComponents.DotNetBar.StyleManager(this.components);
            this.Mtp_Function = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.Mtp_Tools = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.Mtp_Window = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.Mtp_About = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.Mtp_Element = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.Mtp_Home = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.Mtp_Edit = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.MtsMenu = new DevComponents.DotNetBar.Metro.MetroShell();
            this.Mtp_View = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.Lorriria_File = new DevComponents.DotNetBar.Metro.MetroAppButton();
            this.Lorriria_Home = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.Lorriria_Edit = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.Lorriria_View = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.Lorriria_Function = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.Lorriria_Tools = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.Lorriria_Window = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.Lorriria_About = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.Lorriria_Element = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.SptMenu = new System.Windows.Forms.Splitter();
            this.UssbBarBot = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.SptStatusbar = new System.Windows.Forms.Splitter();
            this.SpcWindows = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.MtsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UssbBarBot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpcWindows)).BeginInit();
            this.SpcWindows.Panel2.SuspendLayout();
            this.SpcWindows.SuspendLayout();
            this.SuspendLayout();
            // 
            // Mts_Menu_styleManager
            // 
            this.Mts_Menu_styleManager.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.Mts_Menu_styleManager.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.RoyalBlue);
            // 
            // Mtp_Function
            // 
            this.Mtp_Function.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Mtp_Function.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mtp_Function.Location = new System.Drawing.Point(0, 57);
            this.Mtp_Function.Name = "Mtp_Function";
            this.Mtp_Function.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Mtp_Function.Size = new System.Drawing.Size(1262, 93);
            this.Mtp_Function.Style.BackColor = System.Drawing.Color.Silver;
            this.Mtp_Function.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Function.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Function.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Function.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Function.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Function.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Function.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Function.TabIndex = 4;
            this.Mtp_Function.Visible = false;
            // 
            // Mtp_Tools
            // 
            this.Mtp_Tools.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Mtp_Tools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mtp_Tools.Location = new System.Drawing.Point(0, 57);
            this.Mtp_Tools.Name = "Mtp_Tools";
            this.Mtp_Tools.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Mtp_Tools.Size = new System.Drawing.Size(1262, 93);
            this.Mtp_Tools.Style.BackColor = System.Drawing.Color.Silver;
            this.Mtp_Tools.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Tools.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Tools.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Tools.TabIndex = 5;
            this.Mtp_Tools.Visible = false;
            // 
            // Mtp_Window
            // 
            this.Mtp_Window.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Mtp_Window.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mtp_Window.Location = new System.Drawing.Point(0, 57);
            this.Mtp_Window.Name = "Mtp_Window";
            this.Mtp_Window.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Mtp_Window.Size = new System.Drawing.Size(1262, 93);
            this.Mtp_Window.Style.BackColor = System.Drawing.Color.Silver;
            this.Mtp_Window.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Window.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Window.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Window.TabIndex = 6;
            this.Mtp_Window.Visible = false;
            // 
            // Mtp_About
            // 
            this.Mtp_About.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Mtp_About.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mtp_About.Location = new System.Drawing.Point(0, 57);
            this.Mtp_About.Name = "Mtp_About";
            this.Mtp_About.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Mtp_About.Size = new System.Drawing.Size(1262, 93);
            this.Mtp_About.Style.BackColor = System.Drawing.Color.Silver;
            this.Mtp_About.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_About.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_About.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_About.TabIndex = 7;
            this.Mtp_About.Visible = false;
            // 
            // Mtp_Element
            // 
            this.Mtp_Element.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Mtp_Element.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mtp_Element.Location = new System.Drawing.Point(0, 57);
            this.Mtp_Element.Name = "Mtp_Element";
            this.Mtp_Element.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Mtp_Element.Size = new System.Drawing.Size(1180, 93);
            this.Mtp_Element.Style.BackColor = System.Drawing.Color.Silver;
            this.Mtp_Element.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Element.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Element.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Element.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Element.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Element.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Element.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Element.TabIndex = 8;
            // 
            // Mtp_Home
            // 
            this.Mtp_Home.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Mtp_Home.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mtp_Home.Location = new System.Drawing.Point(0, 57);
            this.Mtp_Home.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Mtp_Home.Name = "Mtp_Home";
            this.Mtp_Home.Padding = new System.Windows.Forms.Padding(3, 0, 3, 4);
            this.Mtp_Home.Size = new System.Drawing.Size(1262, 93);
            this.Mtp_Home.Style.BackColor = System.Drawing.Color.Silver;
            this.Mtp_Home.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Home.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Mtp_Home.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Home.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Home.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Home.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Home.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Home.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Home.TabIndex = 1;
            this.Mtp_Home.Visible = false;
            // 
            // Mtp_Edit
            // 
            this.Mtp_Edit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Mtp_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mtp_Edit.Location = new System.Drawing.Point(0, 57);
            this.Mtp_Edit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Mtp_Edit.Name = "Mtp_Edit";
            this.Mtp_Edit.Padding = new System.Windows.Forms.Padding(3, 0, 3, 4);
            this.Mtp_Edit.Size = new System.Drawing.Size(1262, 93);
            this.Mtp_Edit.Style.BackColor = System.Drawing.Color.Silver;
            this.Mtp_Edit.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Edit.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Edit.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Edit.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Mtp_Edit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Edit.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Edit.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_Edit.TabIndex = 2;
            this.Mtp_Edit.Visible = false;
            // 
            // MtsMenu
            // 
            this.MtsMenu.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.MtsMenu.BackgroundStyle.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.MtsMenu.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MtsMenu.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MtsMenu.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MtsMenu.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MtsMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MtsMenu.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.MtsMenu.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.MtsMenu.CaptionVisible = true;
            this.MtsMenu.Controls.Add(this.Mtp_Element);
            this.MtsMenu.Controls.Add(this.Mtp_About);
            this.MtsMenu.Controls.Add(this.Mtp_Window);
            this.MtsMenu.Controls.Add(this.Mtp_Tools);
            this.MtsMenu.Controls.Add(this.Mtp_Function);
            this.MtsMenu.Controls.Add(this.Mtp_View);
            this.MtsMenu.Controls.Add(this.Mtp_Edit);
            this.MtsMenu.Controls.Add(this.Mtp_Home);
            this.MtsMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.MtsMenu.ForeColor = System.Drawing.Color.Black;
            this.MtsMenu.HelpButtonText = "Help";
            this.MtsMenu.HelpButtonVisible = false;
            this.MtsMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Lorriria_File,
            this.Lorriria_Home,
            this.Lorriria_Edit,
            this.Lorriria_View,
            this.Lorriria_Function,
            this.Lorriria_Tools,
            this.Lorriria_Window,
            this.Lorriria_About,
            this.Lorriria_Element});
            this.MtsMenu.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.MtsMenu.Location = new System.Drawing.Point(1, 1);
            this.MtsMenu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MtsMenu.Name = "MtsMenu";
            this.MtsMenu.SettingsButtonText = "Example Group";
            this.MtsMenu.SettingsButtonVisible = false;
            this.MtsMenu.Size = new System.Drawing.Size(1180, 150);
            // 
            // 
            // 
            this.MtsMenu.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.MtsMenu.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.MtsMenu.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.MtsMenu.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.MtsMenu.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.MtsMenu.SystemText.QatDialogAddButton = "&Add >>";
            this.MtsMenu.SystemText.QatDialogCancelButton = "Cancel";
            this.MtsMenu.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.MtsMenu.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.MtsMenu.SystemText.QatDialogOkButton = "OK";
            this.MtsMenu.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.MtsMenu.SystemText.QatDialogRemoveButton = "&Remove";
            this.MtsMenu.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.MtsMenu.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.MtsMenu.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.MtsMenu.TabIndex = 0;
            this.MtsMenu.TabStripFont = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Bold);
            this.MtsMenu.Text = "metroShell1";
            // 
            // Mtp_View
            // 
            this.Mtp_View.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Mtp_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mtp_View.Location = new System.Drawing.Point(0, 57);
            this.Mtp_View.Name = "Mtp_View";
            this.Mtp_View.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Mtp_View.Size = new System.Drawing.Size(1262, 93);
            this.Mtp_View.Style.BackColor = System.Drawing.Color.Silver;
            this.Mtp_View.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_View.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_View.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mtp_View.TabIndex = 3;
            this.Mtp_View.Visible = false;
            // 
            // Lorriria_File
            // 
            this.Lorriria_File.AutoExpandOnClick = true;
            this.Lorriria_File.CanCustomize = false;
            this.Lorriria_File.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.Lorriria_File.ImagePaddingHorizontal = 0;
            this.Lorriria_File.ImagePaddingVertical = 0;
            this.Lorriria_File.Name = "Lorriria_File";
            this.Lorriria_File.ShowSubItems = false;
            this.Lorriria_File.Text = "&File";
            this.Lorriria_File.Click += new System.EventHandler(this.Lorriria_File_Click);
            // 
            // Lorriria_Home
            // 
            this.Lorriria_Home.Name = "Lorriria_Home";
            this.Lorriria_Home.Panel = this.Mtp_Home;
            this.Lorriria_Home.Text = "&Home";
            // 
            // Lorriria_Edit
            // 
            this.Lorriria_Edit.Name = "Lorriria_Edit";
            this.Lorriria_Edit.Panel = this.Mtp_Edit;
            this.Lorriria_Edit.Text = "&Edit";
            // 
            // Lorriria_View
            // 
            this.Lorriria_View.Name = "Lorriria_View";
            this.Lorriria_View.Panel = this.Mtp_View;
            this.Lorriria_View.Text = "&View";
            // 
            // Lorriria_Function
            // 
            this.Lorriria_Function.Name = "Lorriria_Function";
            this.Lorriria_Function.Panel = this.Mtp_Function;
            this.Lorriria_Function.Text = "&Function";
            // 
            // Lorriria_Tools
            // 
            this.Lorriria_Tools.Name = "Lorriria_Tools";
            this.Lorriria_Tools.Panel = this.Mtp_Tools;
            this.Lorriria_Tools.Text = "&Tools";
            // 
            // Lorriria_Window
            // 
            this.Lorriria_Window.Name = "Lorriria_Window";
            this.Lorriria_Window.Panel = this.Mtp_Window;
            this.Lorriria_Window.Text = "&Window";
            // 
            // Lorriria_About
            // 
            this.Lorriria_About.Name = "Lorriria_About";
            this.Lorriria_About.Panel = this.Mtp_About;
            this.Lorriria_About.Text = "&About";
            // 
            // Lorriria_Element
            // 
            this.Lorriria_Element.Checked = true;
            this.Lorriria_Element.Name = "Lorriria_Element";
            this.Lorriria_Element.Panel = this.Mtp_Element;
            this.Lorriria_Element.Text = "&Element";
            // 
            // SptMenu
            // 
            this.SptMenu.BackColor = System.Drawing.Color.White;
            this.SptMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SptMenu.Enabled = false;
            this.SptMenu.ForeColor = System.Drawing.Color.Black;
            this.SptMenu.Location = new System.Drawing.Point(1, 151);
            this.SptMenu.Name = "SptMenu";
            this.SptMenu.Size = new System.Drawing.Size(1180, 3);
            this.SptMenu.TabIndex = 4;
            this.SptMenu.TabStop = false;
            // 
            // UssbBarBot
            // 
            this.UssbBarBot.BackColor = System.Drawing.Color.White;
            this.UssbBarBot.ForeColor = System.Drawing.Color.Black;
            this.UssbBarBot.Location = new System.Drawing.Point(1, 588);
            this.UssbBarBot.Name = "UssbBarBot";
            this.UssbBarBot.Size = new System.Drawing.Size(1180, 25);
            this.UssbBarBot.TabIndex = 5;
            // 
            // SptStatusbar
            // 
            this.SptStatusbar.BackColor = System.Drawing.Color.White;
            this.SptStatusbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SptStatusbar.ForeColor = System.Drawing.Color.Black;
            this.SptStatusbar.Location = new System.Drawing.Point(1, 585);
            this.SptStatusbar.Name = "SptStatusbar";
            this.SptStatusbar.Size = new System.Drawing.Size(1180, 3);
            this.SptStatusbar.TabIndex = 6;
            this.SptStatusbar.TabStop = false;
            // 
            // SpcWindows
            // 
            this.SpcWindows.BackColor = System.Drawing.Color.White;
            this.SpcWindows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpcWindows.ForeColor = System.Drawing.Color.Black;
            this.SpcWindows.Location = new System.Drawing.Point(1, 154);
            this.SpcWindows.Name = "SpcWindows";
            // 
            // SpcWindows.Panel1
            // 
            this.SpcWindows.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.SpcWindows.Panel1.ForeColor = System.Drawing.Color.Black;
            // 
            // SpcWindows.Panel2
            // 
            this.SpcWindows.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.SpcWindows.Panel2.Controls.Add(this.treeView1);
            this.SpcWindows.Panel2.ForeColor = System.Drawing.Color.Black;
            this.SpcWindows.Size = new System.Drawing.Size(1180, 431);
            this.SpcWindows.SplitterDistance = 136;
            this.SpcWindows.SplitterWidth = 5;
            this.SpcWindows.TabIndex = 8;
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.White;
            this.treeView1.ForeColor = System.Drawing.Color.Black;
            this.treeView1.Location = new System.Drawing.Point(40, 43);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "Node01";
            treeNode1.Text = "Node01";
            treeNode2.Name = "Node02";
            treeNode2.Text = "Node02";
            treeNode3.Name = "Node03";
            treeNode3.Text = "Node03";
            treeNode4.ImageIndex = -2;
            treeNode4.Name = "Node0";
            treeNode4.Text = "Node0";
            treeNode5.Name = "Node1111";
            treeNode5.Text = "Node1111";
            treeNode6.Name = "Node111";
            treeNode6.Text = "Node111";
            treeNode7.Name = "Node11";
            treeNode7.Text = "Node11";
            treeNode8.Name = "Node1";
            treeNode8.Text = "Node1";
            treeNode9.Name = "Node2";
            treeNode9.Text = "Node2";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode8,
            treeNode9});
            this.treeView1.Size = new System.Drawing.Size(155, 310);
            this.treeView1.TabIndex = 0;
            // 
            // JalretoPBS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = new DevComponents.DotNetBar.Metro.BorderColors(System.Drawing.SystemColors.WindowFrame, System.Drawing.SystemColors.WindowFrame, System.Drawing.SystemColors.WindowFrame, System.Drawing.SystemColors.WindowFrame);
            this.BorderThickness = new DevComponents.DotNetBar.Metro.Thickness(1D, 1D, 1D, 1D);
            this.ClientSize = new System.Drawing.Size(1182, 614);
            this.Controls.Add(this.SpcWindows);
            this.Controls.Add(this.SptStatusbar);
            this.Controls.Add(this.UssbBarBot);
            this.Controls.Add(this.SptMenu);
            this.Controls.Add(this.MtsMenu);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "JalretoPBS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.MtsMenu.ResumeLayout(false);
            this.MtsMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UssbBarBot)).EndInit();
            this.SpcWindows.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpcWindows)).EndInit();
            this.SpcWindows.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
