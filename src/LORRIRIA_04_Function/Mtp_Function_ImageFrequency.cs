/*
 * Computes frequency plans for a chain of up to three mixers and the image frequencies that can
 * reach each stage. The constructor creates thirty hidden text boxes that are found by name. The
 * Load handler adds a top panel with five mode radio buttons and a Calculate button, then checks
 * the three-mixer mode. Each mode's CheckedChanged handler moves, shows or hides the boxes through
 * TxtBox_Property and redraws the mixer diagram through MixerLogo_Paint.
 * Btn_Calculate_Frequency_Click validates the inputs the checked mode needs, stores them in the
 * public double fields and writes the derived IF and image values into read-only boxes. Every
 * control is found again by its Name string, so those strings must match across the constructor,
 * the handlers and the calculation.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GarriVio.LORRIRIA_04_Function
{
    #region  映像频率计算
    /// <summary>
    /// 映像频率计算
    /// </summary>
    public class Mtp_Function_ImageFrequency : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Width and height of every created text box, passed to TxtBoxCell_Define. Txt_Width also
        /// sets the diagram bitmap height (25 * 10 = 250) and enters the vertical centre of the
        /// drawn mixers.
        /// </summary>
        public int Txt_Length = 60;
        public int Txt_Width = 25;
        /// <summary>
        /// Vertical gap between the hidden boxes the constructor stacks: box i starts at y = 25 *
        /// i, so the last of thirty sits at y = 725 until a mode handler moves it.
        /// </summary>
        public int Txt_SPace = 25;
        /// <summary>
        /// Stage count written by each mode handler and passed into MixerLogo_Paint, whose
        /// parameter of the same name sets how many mixers are drawn. It is written on both check
        /// and uncheck, so it ends up holding the value of whichever handler ran last.
        /// </summary>
        public int Times = 0;
        /// <summary>
        /// Anchor of the layout grid. With Txt_OffsetX = 100 and Txt_OffsetY = 30, column c and row
        /// r land at (50 + 100c, 130 + 30r). For example, LO1 start is column 1, row 4, at (150,
        /// 250).
        /// </summary>
        public int SrtPotX = 50;
        public int SrtPotY = 130;
        public int Txt_OffsetX = 100;
        public int Txt_OffsetY = 30;
        public double TxtName;
        /// <summary>
        /// Inputs and results of the last Calculate click. A click overwrites only the fields its
        /// mode uses, so fields for stages the mode skips keep whatever an earlier click left.
        /// </summary>
        public double RFin;
        public double RFout;
        public double RFStep;
        public double RFNum;
        public double LO1in;
        public double LO1out;
        public double IF1;
        public double IF1_Bandwidth;
        public double LO2;
        public double IF2;
        public double IF2_Bandwidth;
        public double LO3;
        public double IF3;
        public double IF3_Bandwidth;
        /// <summary>
        /// Signed LO-minus-input differences kept before Math.Abs, so the sign is still available
        /// after IF1, IF2 and IF3 are made positive.
        /// </summary>
        public double AbsIF1;
        public double AbsIF2;
        public double AbsIF3;
        /// <summary>
        /// Image frequencies at the start and stop of the RF band, set by the Once, Twice and Three
        /// branches of the calculation.
        /// </summary>
        public double MIR_RFin;
        public double MIR_RFout;
        public double MIR_IF11in;
        public double MIR_IF11out;
        public double MIR_IF12in;
        public double MIR_IF12out;
        public double MIR_IF21in;
        public double MIR_IF21out;
        public double MIR_IF22in;
        public double MIR_IF22out;
        public double MIR_IF23in;
        public double MIR_IF23out;
        public double MIR_IF24in;
        public double MIR_IF24out;
        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so it stays null and the null
        /// check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the thirty input and output boxes hidden and stacked in one column, and the mode
        /// handlers later give them grid positions. InitializeComponent runs first so the form's
        /// font and size are set before controls are added.
        /// </summary>
        public Mtp_Function_ImageFrequency()
        {
            InitializeComponent();
         
            // The Load handler checks a mode button whose handler moves the text boxes by name.
            // The boxes created below therefore have to exist before Load runs, which holds
            // because the constructor finishes first.
            this.Load += new EventHandler(Mtp_Function_ImageFrequency_Load);
            int Txt_Num = 0;
            int OrinX = 0;
            int OrinY = 0;
            // The count must equal the length of Txt_Name, because the loop indexes that array
            // from 0 to Txt_Total - 1.
            Txt_Num = 30;
            int Txt_Total = Txt_Num;
            // Each string becomes a TextBox.Name and is the key every other method uses through
            // this.Controls[...] or TxtBox_Property. If a name is changed here but not elsewhere,
            // those lookups return null and the property accesses on them throw.
            string[] Txt_Name = new string[30] 
                                {"Txt_RF_FreStart","Txt_RF_FreStop","Txt_RF_FreStep","Txt_RF_Number",
                                 "Txt_LO1_FreStart","Txt_LO1_FreStop","Txt_IF1_Fre","Txt_IF1_Bandwidth",
                                 "Txt_LO2_Fre","Txt_LO2_Har","Txt_IF2_Fre","Txt_IF2_Bandwidth",
                                 "Txt_LO3_Fre","Txt_LO3_Har","Txt_IF3_Fre","Txt_IF3_Bandwidth",
                                 "Txt_MIR_RFin","Txt_MIR_RFout",
                                 "Txt_RFIF11in","Txt_RFIF11out","Txt_RFIF12in","Txt_RFIF12out",
                                 "Txt_RFIF21in","Txt_RFIF21out","Txt_RFIF22in","Txt_RFIF22out",
                                 "Txt_RFIF23in","Txt_RFIF23out","Txt_RFIF24in","Txt_RFIF24out"
                                };
            string[] Txt_Info = new string[30] 
                                {"RF Start","Txt_RF_FreStop","Txt_RF_FreStep","Txt_RF_Number",
                                 "Txt_LO1_FreStart","Txt_LO1_FreStop","Txt_IF1_Fre","Txt_IF1_Bandwidth",
                                 "Txt_LO2_Fre","Txt_LO2_Har","Txt_IF2_Fre","Txt_IF2_Bandwidth",
                                 "Txt_LO3_Fre","Txt_LO3_Har","Txt_IF3_Fre","Txt_IF3_Bandwidth",
                                 "Txt_MIR_RFin","Txt_MIR_RFout",
                                 "Txt_RFIF11in","Txt_RFIF11out","Txt_RFIF12in","Txt_RFIF12out",
                                 "Txt_RFIF21in","Txt_RFIF21out","Txt_RFIF22in","Txt_RFIF22out",
                                 "Txt_RFIF23in","Txt_RFIF23out","Txt_RFIF24in","Txt_RFIF24out"
                                };
            // Each box is created invisible (TorF false) with a TabIndex equal to its array
            // position, then gets the shared key filter.
            for (int i = 0; i < Txt_Total; i++)
            {
                // These coordinates come from OrinX/OrinY, not from the layout grid, so the
                // stacking holds only until a mode handler places the box.
                TxtBoxCell_Define(Txt_Name[i], OrinX, OrinY, Txt_Length, Txt_Width, false, i);
                OrinY = OrinY + Txt_SPace;
                ((TextBox)this.Controls[Txt_Name[i]]).KeyPress += new KeyPressEventHandler(Txt_KeyPress);
            }
        }

        /// <summary>
        /// Builds the strip docked at the top of the form that holds the mode choices and the
        /// Calculate button, then selects the three-mixer mode as the starting state.
        /// </summary>
        private void Mtp_Function_ImageFrequency_Load(object sender, EventArgs e)
        {
            Panel Pnl = new Panel();
            Pnl.Width = 900;
            Pnl.Height = 70;
            Pnl.Name = "Pnl_SysFre";
            Pnl.BackColor = System.Drawing.Color.Beige;
            Pnl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // This Size replaces the 900 x 70 set just above. With DockStyle.Top the panel's width
            // then follows the form, and its height stays 60.
            Pnl.Size = new System.Drawing.Size(this.Width, 60);
            Pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(Pnl);

            Label Label_Name_Mixer = new Label();
            Label_Name_Mixer.Text = "Mixer Conversion Times：";
            Label_Name_Mixer.Location = new System.Drawing.Point(10, 20);
            Label_Name_Mixer.Size = new System.Drawing.Size(340, 30);
            Label_Name_Mixer.BackColor = Color.Transparent;
            Label_Name_Mixer.Font = new Font("Arial", 20, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label_Name_Mixer.Visible = true;
            Label_Name_Mixer.Name = "Label_Name_Mixer";
            Pnl.Controls.Add(Label_Name_Mixer);

            // The five radio buttons share Pnl as their container, so checking one unchecks the
            // others. Each raises its own CheckedChanged both when it becomes checked and when it
            // is unchecked.
            RadioButton Rdo_MIXZero = new RadioButton();
            Rdo_MIXZero.Text = "Zero";
            Rdo_MIXZero.Location = new System.Drawing.Point(350, 24);
            Rdo_MIXZero.Size = new System.Drawing.Size(80, 30);
            Rdo_MIXZero.BackColor = Color.Transparent;
            Rdo_MIXZero.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Pnl.Controls.Add(Rdo_MIXZero);
            Rdo_MIXZero.TabStop = false;
            // Btn_Calculate_Frequency_Click finds this button as Rdo_MIX_Zero inside Pnl_SysFre,
            // so this Name and the panel's Name must stay as they are.
            Rdo_MIXZero.Name = "Rdo_MIX_Zero";
            Rdo_MIXZero.CheckedChanged += new EventHandler(Rdo_MIX_Zero_CheckedChanged);

            RadioButton Rdo_MIXOnce = new RadioButton();
            Rdo_MIXOnce.Text = "Once";
            Rdo_MIXOnce.BackColor = Color.Transparent;
            Rdo_MIXOnce.Location = new System.Drawing.Point(430, 24);
            Rdo_MIXOnce.Size = new System.Drawing.Size(80, 30);
            Rdo_MIXOnce.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Pnl.Controls.Add(Rdo_MIXOnce);
            Rdo_MIXOnce.TabStop = false;
            Rdo_MIXOnce.Name = "Rdo_MIX_Once";
            Rdo_MIXOnce.CheckedChanged += new EventHandler(Rdo_MIX_Once_CheckedChanged);

            RadioButton Rdo_MIXTwice = new RadioButton();
            Rdo_MIXTwice.Text = "Twice";
            Rdo_MIXTwice.BackColor = Color.Transparent;
            Rdo_MIXTwice.Location = new System.Drawing.Point(510, 24);
            Rdo_MIXTwice.Size = new System.Drawing.Size(80, 30);
            Rdo_MIXTwice.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Pnl.Controls.Add(Rdo_MIXTwice);
            Rdo_MIXTwice.TabStop = false;
            Rdo_MIXTwice.Name = "Rdo_MIX_Twice";
            Rdo_MIXTwice.CheckedChanged += new EventHandler(Rdo_MIX_Twice_CheckedChanged);

            RadioButton Rdo_MIXThree = new RadioButton();
            Rdo_MIXThree.Text = "Three";
            Rdo_MIXThree.BackColor = Color.Transparent;
            Rdo_MIXThree.Location = new System.Drawing.Point(590, 24);
            Rdo_MIXThree.Size = new System.Drawing.Size(80, 30);
            Rdo_MIXThree.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Pnl.Controls.Add(Rdo_MIXThree);
            Rdo_MIXThree.TabStop = false;
            Rdo_MIXThree.Name = "Rdo_MIX_Three";
            Rdo_MIXThree.CheckedChanged += new EventHandler(Rdo_MIX_Three_CheckedChanged);

            // Other has no branch of its own in the calculation, and its handler hides every
            // input.
            RadioButton Rdo_MIXOther = new RadioButton();
            Rdo_MIXOther.Text = "Other";
            Rdo_MIXOther.BackColor = Color.Transparent;
            Rdo_MIXOther.Location = new System.Drawing.Point(670, 24);
            Rdo_MIXOther.Size = new System.Drawing.Size(80, 30);
            Rdo_MIXOther.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Pnl.Controls.Add(Rdo_MIXOther);
            Rdo_MIXOther.TabStop = false;
            Rdo_MIXOther.Name = "Rdo_MIX_Other";
            Rdo_MIXOther.CheckedChanged += new EventHandler(Rdo_MIX_Other_CheckedChanged);

            // The click handler reads which radio button is checked when it runs, not the Times
            // field.
            Button Btn_Cal = new Button();
            Btn_Cal.Text = "Calculate";
            Btn_Cal.BackColor = Color.Transparent;
            Btn_Cal.Size = new System.Drawing.Size(120, 40);
            Btn_Cal.Location = new System.Drawing.Point(750, 20);
            // This second Size assignment is the one that takes effect, leaving the button 100 x
            // 35 at x = 750.
            Btn_Cal.Size = new System.Drawing.Size(100, 35);
            Btn_Cal.Font = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Pnl.Controls.Add(Btn_Cal);
            Btn_Cal.TabStop = false;
            Btn_Cal.Name = "Btn_Calculate_Frequency";
            Btn_Cal.Click += new EventHandler(Btn_Calculate_Frequency_Click);
            // Only Three ends up checked. The four false assignments change nothing on freshly
            // created buttons, so they raise no event. Setting Three to true runs
            // Rdo_MIX_Three_CheckedChanged, which lays out the three-stage inputs with their
            // default values and draws three mixers.
            Rdo_MIXZero.Checked = false;
            Rdo_MIXOnce.Checked = false;
            Rdo_MIXTwice.Checked = false;
            Rdo_MIXThree.Checked = true;
            Rdo_MIXOther.Checked = false;
        }

        /// <summary>
        /// Filters typing into every text box so that only digits, character code 8 and a single
        /// decimal point get through. Setting e.Handled drops the key.
        /// </summary>
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Anything outside '0' to '9' that is neither code 8 nor '.' is dropped. This includes
            // a minus sign, so negative values cannot be typed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
                e.Handled = true;
            // A point cannot be typed at caret position 0, so a value such as .5 has to be entered
            // as 0.5.
            if (e.KeyChar == '.' && ((TextBox)sender).SelectionStart == 0)
                e.Handled = true;
            // A second point is refused whenever the text already contains one, even if that point
            // lies inside the current selection and would be replaced.
            if (e.KeyChar == '.' && (((TextBox)sender).Text.IndexOf(".") >= 0))
                e.Handled = true;
        }

        /// <summary>
        /// Runs the calculation for the checked mode. Each branch first checks with double.TryParse
        /// that every input it needs parses. If any fails, it colours those boxes light yellow and
        /// stops. Otherwise it resets them to the window colour, stores the values in the fields
        /// and writes results into the output boxes, which TxtBox_Property then shows disabled and
        /// borderless.
        /// </summary>
        private void Btn_Calculate_Frequency_Click(object sender, EventArgs e)
        {
            // Covers the four modes that compute something. With Other checked, or with no mode
            // checked, the else branch at the end shows a message and changes no field or box.
            if ((((RadioButton)((Panel)this.Controls["Pnl_SysFre"]).Controls["Rdo_MIX_Zero"]).Checked == true) || (((RadioButton)((Panel)this.Controls["Pnl_SysFre"]).Controls["Rdo_MIX_Once"]).Checked == true) || (((RadioButton)((Panel)this.Controls["Pnl_SysFre"]).Controls["Rdo_MIX_Twice"]).Checked == true) || (((RadioButton)((Panel)this.Controls["Pnl_SysFre"]).Controls["Rdo_MIX_Three"]).Checked == true))
            {

                
                #region  Zero
                if (((RadioButton)((Panel)this.Controls["Pnl_SysFre"]).Controls["Rdo_MIX_Zero"]).Checked == true)
                {
                    // Zero mode needs only the RF start, stop and step. An empty box fails
                    // TryParse just as non-numeric text does.
                    if (!double.TryParse(((TextBox)this.Controls["Txt_RF_FreStart"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_RF_FreStop"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_RF_FreStep"]).Text, out _))
                    {
                        MessageBox.Show("RF相关参数为空？\n" + "你太顽皮了，老挑逗我，我告诉老师去!", "Tips!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ((TextBox)this.Controls["Txt_RF_FreStart"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_RF_FreStop"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_RF_FreStep"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                    }
                    else
                    {
                        ((TextBox)this.Controls["Txt_RF_FreStart"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_RF_FreStop"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_RF_FreStep"]).BackColor = System.Drawing.SystemColors.Window;
                        RFin = Convert.ToDouble(((TextBox)this.Controls["Txt_RF_FreStart"]).Text);
                        RFout = Convert.ToDouble(((TextBox)this.Controls["Txt_RF_FreStop"]).Text);
                        RFStep = Convert.ToDouble(((TextBox)this.Controls["Txt_RF_FreStep"]).Text);
                        // The count is the number of steps across the band. The defaults 8000 to
                        // 12000 in steps of 100 give (12000 - 8000) / 100 = 40. Under double
                        // division a step of 0 gives infinity, or NaN when start equals stop, and
                        // a fractional result is shown with its decimals.
                        RFNum = (RFout - RFin) / RFStep;
                        ((TextBox)this.Controls["Txt_RF_Number"]).Text = Convert.ToString(RFNum);
                        // Shows the count at grid column 0, row 3 (50, 220) below the step box,
                        // disabled and borderless so it reads as a result rather than an input.
                        TxtBox_Property("Txt_RF_Number", true, false, false, SrtPotX, SrtPotY + Txt_OffsetY * 3);
                    }
                }
                #endregion
                #region  Once 
                else if (((RadioButton)((Panel)this.Controls["Pnl_SysFre"]).Controls["Rdo_MIX_Once"]).Checked == true)
                {
                    // Once mode adds the LO1 start and stop to the required inputs.
                    if (!double.TryParse(((TextBox)this.Controls["Txt_RF_FreStart"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_RF_FreStop"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_RF_FreStep"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_LO1_FreStart"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_LO1_FreStop"]).Text, out _))
                    {
                        MessageBox.Show("RF、LO1\n" + "相关参数为空？\n" + "你太顽皮了，老挑逗我，我告诉老师去!", "Tips!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ((TextBox)this.Controls["Txt_RF_FreStart"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_RF_FreStop"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_RF_FreStep"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_LO1_FreStart"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_LO1_FreStop"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                    }
                    else
                    {
                        ((TextBox)this.Controls["Txt_RF_FreStart"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_RF_FreStop"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_RF_FreStep"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_LO1_FreStart"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_LO1_FreStop"]).BackColor = System.Drawing.SystemColors.Window;
                        // The values are stored in the shared fields before use. A later mode
                        // switch does not clear them.
                        RFin = Convert.ToDouble(((TextBox)this.Controls["Txt_RF_FreStart"]).Text);
                        RFout = Convert.ToDouble(((TextBox)this.Controls["Txt_RF_FreStop"]).Text);
                        RFStep = Convert.ToDouble(((TextBox)this.Controls["Txt_RF_FreStep"]).Text);
                        LO1in = Convert.ToDouble(((TextBox)this.Controls["Txt_LO1_FreStart"]).Text);
                        LO1out = Convert.ToDouble(((TextBox)this.Controls["Txt_LO1_FreStop"]).Text);
                        RFNum = (RFout - RFin) / RFStep;
                        ((TextBox)this.Controls["Txt_RF_Number"]).Text = Convert.ToString(RFNum);
                        TxtBox_Property("Txt_RF_Number", true, false, false, SrtPotX, SrtPotY + Txt_OffsetY * 3);
                        // IF1 is taken from the band start only: LO1 13000 and RF 8000 give |13000
                        // - 8000| = 5000. The stop values are used only for the image at the band
                        // end.
                        AbsIF1 = LO1in - RFin;
                        IF1 = Math.Abs(AbsIF1);
                        ((TextBox)this.Controls["Txt_IF1_Fre"]).Text = Convert.ToString(IF1);//IF频点
                        // The image lies as far above LO1 as the signal lies below it, 2 * LO1 -
                        // RF. That gives 2 * 13000 - 8000 = 18000 at the band start and 2 * 17000
                        // - 12000 = 22000 at the stop.
                        MIR_RFin = (LO1in * 2) - RFin;
                        ((TextBox)this.Controls["Txt_MIR_RFin"]).Text = Convert.ToString(MIR_RFin);
                        MIR_RFout = (LO1out * 2) - RFout;
                        ((TextBox)this.Controls["Txt_MIR_RFout"]).Text = Convert.ToString(MIR_RFout);//镜像干扰频点
                        // The two band-edge images go in grid row 7 (y = 340), at columns 1 and 2
                        // (x = 150 and 250).
                        TxtBox_Property("Txt_MIR_RFin", true, false, false, SrtPotX + Txt_OffsetX, SrtPotY + Txt_OffsetY * 7);
                        TxtBox_Property("Txt_MIR_RFout", true, false, false, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 7);

                    }
                }
                #endregion
                #region  Twice
                else if (((RadioButton)((Panel)this.Controls["Pnl_SysFre"]).Controls["Rdo_MIX_Twice"]).Checked == true)
                {
                    // Twice mode also requires the LO2 frequency. The LO2 harmonic and bandwidth
                    // boxes are not part of this check.
                    if (!double.TryParse(((TextBox)this.Controls["Txt_RF_FreStart"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_RF_FreStop"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_RF_FreStep"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_LO1_FreStart"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_LO1_FreStop"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_LO2_Fre"]).Text, out _))
                    {
                        MessageBox.Show("RF、LO1、LO2\n" + "相关参数为空？\n" + "你太顽皮了，老挑逗我，我告诉老师去!", "Tips!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ((TextBox)this.Controls["Txt_RF_FreStart"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_RF_FreStop"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_RF_FreStep"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_LO1_FreStart"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_LO1_FreStop"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_LO2_Fre"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                    }
                    else
                    {
                        ((TextBox)this.Controls["Txt_RF_FreStart"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_RF_FreStop"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_RF_FreStep"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_LO1_FreStart"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_LO1_FreStop"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_LO2_Fre"]).BackColor = System.Drawing.SystemColors.Window;
                        RFin = Convert.ToDouble(((TextBox)this.Controls["Txt_RF_FreStart"]).Text);
                        RFout = Convert.ToDouble(((TextBox)this.Controls["Txt_RF_FreStop"]).Text);
                        RFStep = Convert.ToDouble(((TextBox)this.Controls["Txt_RF_FreStep"]).Text);
                        LO1in = Convert.ToDouble(((TextBox)this.Controls["Txt_LO1_FreStart"]).Text);
                        LO1out = Convert.ToDouble(((TextBox)this.Controls["Txt_LO1_FreStop"]).Text);
                        LO2 = Convert.ToDouble(((TextBox)this.Controls["Txt_LO2_Fre"]).Text);
                        RFNum = (RFout - RFin) / RFStep;
                        ((TextBox)this.Controls["Txt_RF_Number"]).Text = Convert.ToString(RFNum);
                        TxtBox_Property("Txt_RF_Number", true, false, false, SrtPotX, SrtPotY + Txt_OffsetY * 3);
                        AbsIF1 = LO1in - RFin;
                        IF1 = Math.Abs(AbsIF1);
                        ((TextBox)this.Controls["Txt_IF1_Fre"]).Text = Convert.ToString(IF1);//IF1频点
                        // IF2 chains from IF1 as |LO2 - IF1|, which is |4250 - 5000| = 750 with
                        // the defaults.
                        AbsIF2 = LO2 - IF1;
                        IF2 = Math.Abs(AbsIF2);
                        ((TextBox)this.Controls["Txt_IF2_Fre"]).Text = Convert.ToString(IF2);//IF2频点
                        // The RF image is computed exactly as in the Once branch; Twice adds only
                        // the second-stage results below.
                        MIR_RFin = (LO1in * 2) - RFin;
                        ((TextBox)this.Controls["Txt_MIR_RFin"]).Text = Convert.ToString(MIR_RFin);
                        MIR_RFout = (LO1out * 2) - RFout;
                        ((TextBox)this.Controls["Txt_MIR_RFout"]).Text = Convert.ToString(MIR_RFout);//镜像干扰频点
                        // MIRF_RFIF11 is the second stage's image, 2 * LO2 - IF1 = 8500 - 5000 =
                        // 3500 with the defaults. It is mapped back to RF on both sides of LO1:
                        // LO1 - 3500 gives 9500 to 13500 across the LO1 range, and LO1 + 3500
                        // gives 16500 to 20500.
                        double MIRF_RFIF11 = (LO2 * 2) - IF1;
                        double MIRF_RFIF11_in = LO1in - MIRF_RFIF11;
                        ((TextBox)this.Controls["Txt_RFIF11in"]).Text = Convert.ToString(MIRF_RFIF11_in);
                        double MIRF_RFIF11_out = LO1out - MIRF_RFIF11;
                        ((TextBox)this.Controls["Txt_RFIF11out"]).Text = Convert.ToString(MIRF_RFIF11_out);
                        double MIRF_RFIF12_in = LO1in + MIRF_RFIF11;
                        ((TextBox)this.Controls["Txt_RFIF12in"]).Text = Convert.ToString(MIRF_RFIF12_in);
                        double MIRF_RFIF12_out = LO1out + MIRF_RFIF11;
                        ((TextBox)this.Controls["Txt_RFIF12out"]).Text = Convert.ToString(MIRF_RFIF12_out);
                        // All six image results are placed from grid row 7 (y = 340). The
                        // band-edge images sit at x = 150 and 250, the LO1-minus pair at x = 350
                        // and 450, and the LO1-plus pair one row lower at y = 370.
                        TxtBox_Property("Txt_MIR_RFin", true, false, false, SrtPotX + Txt_OffsetX, SrtPotY + Txt_OffsetY * 7);
                        TxtBox_Property("Txt_MIR_RFout", true, false, false, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 7);
                        TxtBox_Property("Txt_RFIF11in", true, false, false, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 7);
                        TxtBox_Property("Txt_RFIF11out", true, false, false, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 7);
                        TxtBox_Property("Txt_RFIF12in", true, false, false, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 8);
                        TxtBox_Property("Txt_RFIF12out", true, false, false, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 8);
                    }
                }
                #endregion
                #region  Three
                else if (((RadioButton)((Panel)this.Controls["Pnl_SysFre"]).Controls["Rdo_MIX_Three"]).Checked == true)
                {
                    // Three mode also requires LO3, so seven inputs are checked in all.
                    if (!double.TryParse(((TextBox)this.Controls["Txt_RF_FreStart"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_RF_FreStop"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_RF_FreStep"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_LO1_FreStart"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_LO1_FreStop"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_LO2_Fre"]).Text, out _) || !double.TryParse(((TextBox)this.Controls["Txt_LO3_Fre"]).Text, out _))
                    {
                        MessageBox.Show("RF、LO1、LO2、LO3\n" + "相关参数为空？\n" + "你太顽皮了，老挑逗我，我告诉老师去!", "Tips!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ((TextBox)this.Controls["Txt_RF_FreStart"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_RF_FreStop"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_RF_FreStep"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_LO1_FreStart"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_LO1_FreStop"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_LO2_Fre"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        ((TextBox)this.Controls["Txt_LO3_Fre"]).BackColor = System.Drawing.Color.LightGoldenrodYellow;
                    }
                    else
                    {
                        ((TextBox)this.Controls["Txt_RF_FreStart"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_RF_FreStop"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_RF_FreStep"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_LO1_FreStart"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_LO1_FreStop"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_LO2_Fre"]).BackColor = System.Drawing.SystemColors.Window;
                        ((TextBox)this.Controls["Txt_LO3_Fre"]).BackColor = System.Drawing.SystemColors.Window;
                        RFin = Convert.ToDouble(((TextBox)this.Controls["Txt_RF_FreStart"]).Text);
                        RFout = Convert.ToDouble(((TextBox)this.Controls["Txt_RF_FreStop"]).Text);
                        RFStep = Convert.ToDouble(((TextBox)this.Controls["Txt_RF_FreStep"]).Text);
                        LO1in = Convert.ToDouble(((TextBox)this.Controls["Txt_LO1_FreStart"]).Text);
                        LO1out = Convert.ToDouble(((TextBox)this.Controls["Txt_LO1_FreStop"]).Text);
                        LO2 = Convert.ToDouble(((TextBox)this.Controls["Txt_LO2_Fre"]).Text);
                        LO3 = Convert.ToDouble(((TextBox)this.Controls["Txt_LO3_Fre"]).Text);
                        RFNum = (RFout - RFin) / RFStep;
                        ((TextBox)this.Controls["Txt_RF_Number"]).Text = Convert.ToString(RFNum);
                        TxtBox_Property("Txt_RF_Number", true, false, false, SrtPotX, SrtPotY + Txt_OffsetY * 3);
                        AbsIF1 = LO1in - RFin;
                        IF1 = Math.Abs(AbsIF1);
                        ((TextBox)this.Controls["Txt_IF1_Fre"]).Text = Convert.ToString(IF1);//IF1频点
                        AbsIF2 = LO2 - IF1;
                        IF2 = Math.Abs(AbsIF2);
                        ((TextBox)this.Controls["Txt_IF2_Fre"]).Text = Convert.ToString(IF2);//IF2频点
                        // IF3 chains from IF2 the same way: |550 - 750| = 200 with the defaults.
                        AbsIF3 = LO3 - IF2;
                        IF3 = Math.Abs(AbsIF3);
                        ((TextBox)this.Controls["Txt_IF3_Fre"]).Text = Convert.ToString(IF3);//IF3频点
                        MIR_RFin = (LO1in * 2) - RFin;
                        ((TextBox)this.Controls["Txt_MIR_RFin"]).Text = Convert.ToString(MIR_RFin);
                        MIR_RFout = (LO1out * 2) - RFout;
                        ((TextBox)this.Controls["Txt_MIR_RFout"]).Text = Convert.ToString(MIR_RFout);//镜像干扰频点
                        double MIRF_RFIF11 = (LO2 * 2) - IF1;
                        double MIRF_RFIF11_in = LO1in - MIRF_RFIF11;
                        ((TextBox)this.Controls["Txt_RFIF11in"]).Text = Convert.ToString(MIRF_RFIF11_in);
                        double MIRF_RFIF11_out = LO1out - MIRF_RFIF11;
                        ((TextBox)this.Controls["Txt_RFIF11out"]).Text = Convert.ToString(MIRF_RFIF11_out);
                        double MIRF_RFIF12_in = LO1in + MIRF_RFIF11;
                        ((TextBox)this.Controls["Txt_RFIF12in"]).Text = Convert.ToString(MIRF_RFIF12_in);
                        double MIRF_RFIF12_out = LO1out + MIRF_RFIF11;
                        ((TextBox)this.Controls["Txt_RFIF12out"]).Text = Convert.ToString(MIRF_RFIF12_out);
                        // The third-stage image 2 * LO3 - IF2 = 1100 - 750 = 350 is mapped to the
                        // first IF on both sides of LO2. Here that gives LO2 - 350 = 3900, and the
                        // RFIF23/24 results below use LO2 + 350 = 4600.
                        double MIRF_RFIF21 = (LO3 * 2) - IF2;
                        double MIRF_IF21 = LO2 - MIRF_RFIF21;
                        // Each first-IF value is then mapped to RF on both sides of LO1. With
                        // 3900, RFIF21 runs from 13000 - 3900 = 9100 to 17000 - 3900 = 13100, and
                        // RFIF22 runs from 16900 to 20900.
                        double MIRF_RFIF21_in = LO1in - MIRF_IF21;
                        ((TextBox)this.Controls["Txt_RFIF21in"]).Text = Convert.ToString(MIRF_RFIF21_in);
                        double MIRF_RFIF21_out = LO1out - MIRF_IF21;
                        ((TextBox)this.Controls["Txt_RFIF21out"]).Text = Convert.ToString(MIRF_RFIF21_out);
                        double MIRF_RFIF22_in = LO1in + MIRF_IF21;
                        ((TextBox)this.Controls["Txt_RFIF22in"]).Text = Convert.ToString(MIRF_RFIF22_in);
                        double MIRF_RFIF22_out = LO1out + MIRF_IF21;
                        ((TextBox)this.Controls["Txt_RFIF22out"]).Text = Convert.ToString(MIRF_RFIF22_out);
                        double MIRF_IF22 = LO2 + MIRF_RFIF21;
                        // With 4600, RFIF23 runs from 8400 to 12400 and RFIF24 from 17600 to 21600
                        // across the LO1 range.
                        double MIRF_RFIF23_in = LO1in - MIRF_IF22;
                        ((TextBox)this.Controls["Txt_RFIF23in"]).Text = Convert.ToString(MIRF_RFIF23_in);
                        double MIRF_RFIF23_out = LO1out - MIRF_IF22;
                        ((TextBox)this.Controls["Txt_RFIF23out"]).Text = Convert.ToString(MIRF_RFIF23_out);
                        double MIRF_RFIF24_in = LO1in + MIRF_IF22;
                        ((TextBox)this.Controls["Txt_RFIF24in"]).Text = Convert.ToString(MIRF_RFIF24_in);
                        double MIRF_RFIF24_out = LO1out + MIRF_IF22;
                        ((TextBox)this.Controls["Txt_RFIF24out"]).Text = Convert.ToString(MIRF_RFIF24_out);
                        // The first six placements repeat those of the Twice branch, so Three mode
                        // shows the same earlier-stage results in the same places.
                        TxtBox_Property("Txt_MIR_RFin", true, false, false, SrtPotX + Txt_OffsetX, SrtPotY + Txt_OffsetY * 7);
                        TxtBox_Property("Txt_MIR_RFout", true, false, false, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 7);
                        TxtBox_Property("Txt_RFIF11in", true, false, false, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 7);
                        TxtBox_Property("Txt_RFIF11out", true, false, false, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 7);
                        TxtBox_Property("Txt_RFIF12in", true, false, false, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 8);
                        TxtBox_Property("Txt_RFIF12out", true, false, false, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 8);
                        // The third-stage results fill columns 5 and 6 (x = 550 and 650) over grid
                        // rows 7 to 10 (y = 340 to 430), one row per RFIF2n pair.
                        TxtBox_Property("Txt_RFIF21in", true, false, false, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 7);
                        TxtBox_Property("Txt_RFIF21out", true, false, false, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 7);
                        TxtBox_Property("Txt_RFIF22in", true, false, false, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 8);
                        TxtBox_Property("Txt_RFIF22out", true, false, false, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 8);
                        TxtBox_Property("Txt_RFIF23in", true, false, false, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 9);
                        TxtBox_Property("Txt_RFIF23out", true, false, false, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 9);
                        TxtBox_Property("Txt_RFIF24in", true, false, false, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 10);
                        TxtBox_Property("Txt_RFIF24out", true, false, false, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 10);
                    }
                }
                #endregion
            }
            else
            {
                MessageBox.Show("你太顽皮了，老挑逗我的智商，\n" +"没有输入，哪来的输出，\n" + "想不劳而获，那可不行☯", "Tips!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.ServiceNotification);
            }
        }

        #region  About
        /// <summary>
        /// Builds a plain 300 x 200 fixed dialog with one label, shows it modally and disposes it
        /// after it closes. ShowDialog returns only once the window is closed, so Dispose runs
        /// afterwards.
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Metro.MetroForm Set_Form_About = new DevComponents.DotNetBar.Metro.MetroForm();
            Set_Form_About.StartPosition = FormStartPosition.CenterScreen;
            Set_Form_About.TopMost = true;
            Set_Form_About.MaximizeBox = false;
            Set_Form_About.MinimizeBox = false;
            Set_Form_About.Size = new System.Drawing.Size(300, 200);
            Set_Form_About.FormBorderStyle = FormBorderStyle.FixedDialog;
            Set_Form_About.Text = "About";
            Set_Form_About.Name = "Mir_Frequency";
            Label Label_Name_Title = new Label();
            Set_Form_About.Controls.Add(Label_Name_Title);
            Label_Name_Title.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Label_Name_Title.Location = new System.Drawing.Point(30, 100);
            Label_Name_Title.Text = "TxtNameX";
            Label_Name_Title.TextAlign = ContentAlignment.MiddleLeft;
            Label_Name_Title.BackColor = Color.Transparent;
            Label_Name_Title.Size = new System.Drawing.Size(35, 25);
            Label_Name_Title.ForeColor = System.Drawing.Color.Black;
            Label_Name_Title.Visible = true;
            Set_Form_About.ShowDialog();
            Set_Form_About.Dispose();
        }
        #endregion
        #region  TxtBox Control

        #region  自定义TxtBox
        /// <summary>
        /// Creates one right-aligned TextBox named TxtNameX at the given point and adds it to the
        /// form. TorF sets its visibility and Total_Num becomes its TabIndex. MaxLength 7 limits
        /// typed input to seven characters, enough for the longest default, 17000.
        /// </summary>
        private void TxtBoxCell_Define(string TxtNameX, int OrinX_Coordinate, int OrinY_Coordinate, int Txt_Length, int Txt_Width, bool TorF, int Total_Num)
        {
            TextBox Txt_Name = new TextBox();
            Txt_Name.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            Txt_Name.Location = new System.Drawing.Point(OrinX_Coordinate, OrinY_Coordinate);
            Txt_Name.Name = TxtNameX;
            Txt_Name.MaxLength = 7;
            Txt_Name.Size = new System.Drawing.Size(Txt_Length, Txt_Width);
            Txt_Name.TextAlign = HorizontalAlignment.Right;
            Txt_Name.BackColor = System.Drawing.SystemColors.Window;
            Txt_Name.Visible = TorF;
            this.Controls.Add(Txt_Name);
            Txt_Name.TabIndex = Total_Num;

            // The defaults give a working three-stage plan at start-up: RF 8000 to 12000 in steps
            // of 100, LO1 13000 to 17000, LO2 4250 and LO3 550. Names not listed here stay empty,
            // so result boxes start blank.
            switch (TxtNameX)
            {
                case "Txt_RF_FreStart":
                    Txt_Name.Text = "8000"; break;
                case "Txt_RF_FreStop":
                    Txt_Name.Text = "12000"; break;
                case "Txt_RF_FreStep":
                    Txt_Name.Text = "100"; break;
                case "Txt_LO1_FreStart":
                    Txt_Name.Text = "13000"; break;
                case "Txt_LO1_FreStop":
                    Txt_Name.Text = "17000"; break;
                case "Txt_LO2_Fre":
                    Txt_Name.Text = "4250"; break;
                case "Txt_LO3_Fre":
                    Txt_Name.Text = "550"; break;
            }
        }
        #endregion
        #region TxtBox Control

        /// <summary>
        /// Zero mode shows only the RF start, stop and step and draws an empty diagram. Because
        /// Times is 0, MixerLogo_Paint adds its picture box but its drawing loop runs no times.
        /// </summary>
        private void Rdo_MIX_Zero_CheckedChanged(object sender, EventArgs e)
        {
            Times = 0;
            // Only gaining the check re-lays out the boxes. Losing it clears the diagram, because
            // the false branch removes every PictureBox on the form. The new mode's diagram
            // survives only if the old button's unchecking is handled before the new button's
            // checking.
            if (((RadioButton)sender).Checked == true)
            {
                // The arguments are name, visible, enabled, keep-border, x and y. Passing true for
                // the border keeps whatever border and colour the box already has; it does not
                // restore them.
                TxtBox_Property("Txt_RF_FreStart", true, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RF_FreStop", true, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_RF_FreStep", true, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 2);
                MixerLogo_Paint("Logo_First", Times, true, SrtPotX + Txt_Length + 10, SrtPotY + (Txt_OffsetY + Txt_Width) / 2);
                // Every LO and IF box is hidden, and a Calculate click in this mode reads only the
                // RF boxes.
                TxtBox_Property("Txt_LO1_FreStart", false, true, true, SrtPotX + Txt_OffsetX * 1, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO1_FreStop", false, true, true, SrtPotX + Txt_OffsetX * 1, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF1_Fre", false, true, true, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF1_Bandwidth", false, true, true, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_LO2_Fre", false, true, true, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO2_Har", false, true, true, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF2_Fre", false, true, true, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF2_Bandwidth", false, true, true, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_LO3_Fre", false, true, true, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO3_Har", false, true, true, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF3_Fre", false, true, true, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF3_Bandwidth", false, true, true, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_MIR_RFin", false, true, false, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 6);
                TxtBox_Property("Txt_MIR_RFout", false, true, false, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 7);
                // Result boxes are hidden and parked at the grid origin (50, 130). They keep their
                // text, and the Calculate branch that fills them moves them back into view.
                TxtBox_Property("Txt_RFIF11in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF11out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF12in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF12out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF21in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF21out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF22in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF22out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF23in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF23out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF24in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF24out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
            }
            else
            {
                MixerLogo_Paint("Logo_First", Times, false, SrtPotX + Txt_Length + 10, SrtPotY + (Txt_OffsetY + Txt_Width) / 2);
            }
        }

        /// <summary>
        /// Once mode adds the LO1 start and stop under the first mixer (x = 150, y = 250 and 280)
        /// and IF1 with its bandwidth at column 2, and draws one mixer.
        /// </summary>
        private void Rdo_MIX_Once_CheckedChanged(object sender, EventArgs e)
        {
            Times = 1;
            if (((RadioButton)sender).Checked == true)
            {
                TxtBox_Property("Txt_RF_FreStart", true, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RF_FreStop", true, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_RF_FreStep", true, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 2);
                TxtBox_Property("Txt_LO1_FreStart", true, true, true, SrtPotX + Txt_OffsetX * 1, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO1_FreStop", true, true, true, SrtPotX + Txt_OffsetX * 1, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF1_Fre", true, true, true, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF1_Bandwidth", true, true, true, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 1);

                // One mixer is drawn starting at x = 50 + 60 + 10 = 120 and y = 130 + (30 + 25) /
                // 2 = 157 with integer division. This puts its circle between the RF column and
                // the IF1 column.
                MixerLogo_Paint("Logo_First", Times, true, SrtPotX + Txt_Length + 10, SrtPotY + (Txt_OffsetY + Txt_Width) / 2);
                TxtBox_Property("Txt_LO2_Fre", false, true, true, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO2_Har", false, true, true, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF2_Fre", false, true, true, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF2_Bandwidth", false, true, true, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_LO3_Fre", false, true, true, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO3_Har", false, true, true, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF3_Fre", false, true, true, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF3_Bandwidth", false, true, true, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_MIR_RFin", false, true, false, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 6);
                TxtBox_Property("Txt_MIR_RFout", false, true, false, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 7);
                TxtBox_Property("Txt_RFIF11in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF11out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF12in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF12out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF21in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF21out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF22in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF22out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF23in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF23out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF24in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF24out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
            }
            else
            {
                MixerLogo_Paint("Logo_First", Times, false, SrtPotX + Txt_Length + 10, SrtPotY + (Txt_OffsetY + Txt_Width) / 2);
            }
        }

        /// <summary>
        /// Twice mode adds LO2 with its harmonic box at column 3 and IF2 with its bandwidth at
        /// column 4, and draws two mixers 200 pixels apart.
        /// </summary>
        private void Rdo_MIX_Twice_CheckedChanged(object sender, EventArgs e)
        {
            Times = 2;
            if (((RadioButton)sender).Checked == true)
            {
                TxtBox_Property("Txt_RF_FreStart", true, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RF_FreStop", true, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_RF_FreStep", true, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 2);
                TxtBox_Property("Txt_LO1_FreStart", true, true, true, SrtPotX + Txt_OffsetX * 1, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO1_FreStop", true, true, true, SrtPotX + Txt_OffsetX * 1, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF1_Fre", true, true, true, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF1_Bandwidth", true, true, true, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_LO2_Fre", true, true, true, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO2_Har", true, true, true, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF2_Fre", true, true, true, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF2_Bandwidth", true, true, true, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 1);
                MixerLogo_Paint("Logo_Second", Times, true, SrtPotX + Txt_Length + 10, SrtPotY + (Txt_OffsetY + Txt_Width) / 2);
                TxtBox_Property("Txt_LO3_Fre", false, true, true, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO3_Har", false, true, true, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF3_Fre", false, true, true, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF3_Bandwidth", false, true, true, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 1);
                // These hides also take away result boxes placed by an earlier Calculate click in
                // another mode.
                TxtBox_Property("Txt_MIR_RFin", false, true, false, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 6);
                TxtBox_Property("Txt_MIR_RFout", false, true, false, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 7);
                TxtBox_Property("Txt_RFIF11in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF11out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF12in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF12out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF21in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF21out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF22in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF22out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF23in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF23out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF24in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF24out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
            }
            else
            {
                MixerLogo_Paint("Logo_Second", Times, false, SrtPotX + Txt_Length + 10, SrtPotY + (Txt_OffsetY + Txt_Width) / 2);
            }
        }

        /// <summary>
        /// Three mode is the start-up mode. It shows every input, including LO3 at column 5 and IF3
        /// at column 6, and draws three mixers.
        /// </summary>
        private void Rdo_MIX_Three_CheckedChanged(object sender, EventArgs e)
        {
            Times = 3;
            if (((RadioButton)sender).Checked == true)
            {
                TxtBox_Property("Txt_RF_FreStart", true, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RF_FreStop", true, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_RF_FreStep", true, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 2);
                TxtBox_Property("Txt_LO1_FreStart", true, true, true, SrtPotX + Txt_OffsetX * 1, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO1_FreStop", true, true, true, SrtPotX + Txt_OffsetX * 1, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF1_Fre", true, true, true, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF1_Bandwidth", true, true, true, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_LO2_Fre", true, true, true, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO2_Har", true, true, true, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF2_Fre", true, true, true, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF2_Bandwidth", true, true, true, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_LO3_Fre", true, true, true, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO3_Har", true, true, true, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF3_Fre", true, true, true, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF3_Bandwidth", true, true, true, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 1);
                // The diagram labels use Logo_Name entries 0 to 8, which covers exactly the three
                // stages drawn here.
                MixerLogo_Paint("Logo_Third", Times, true, SrtPotX + Txt_Length + 10, SrtPotY + (Txt_OffsetY + Txt_Width) / 2);
                TxtBox_Property("Txt_MIR_RFin", false, true, false, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 6);
                TxtBox_Property("Txt_MIR_RFout", false, true, false, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 7);
                TxtBox_Property("Txt_RFIF11in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF11out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF12in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF12out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF21in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF21out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF22in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF22out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF23in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF23out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF24in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF24out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
            }
            else
            {
                MixerLogo_Paint("Logo_Third", Times, false, SrtPotX + Txt_Length + 10, SrtPotY + (Txt_OffsetY + Txt_Width) / 2);
            }
        }

        /// <summary>
        /// Other mode hides every box, clears the diagram and shows a notice. A later Calculate
        /// click then falls through to its no-mode message.
        /// </summary>
        private void Rdo_MIX_Other_CheckedChanged(object sender, EventArgs e)
        {
            Times = 0;
            if (((RadioButton)sender).Checked == true)
            {
                // Passing false only removes picture boxes, so the Times value of 0 set above does
                // not affect any drawing here.
                MixerLogo_Paint("Logo_Other", Times, false, SrtPotX + Txt_Length + 10, SrtPotY + (Txt_OffsetY + Txt_Width) / 2);
                TxtBox_Property("Txt_RF_FreStart", false, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RF_FreStop", false, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_RF_FreStep", false, true, true, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 2);
                TxtBox_Property("Txt_LO1_FreStart", false, true, true, SrtPotX + Txt_OffsetX * 1, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO1_FreStop", false, true, true, SrtPotX + Txt_OffsetX * 1, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF1_Fre", false, true, true, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF1_Bandwidth", false, true, true, SrtPotX + Txt_OffsetX * 2, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_LO2_Fre", false, true, true, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO2_Har", false, true, true, SrtPotX + Txt_OffsetX * 3, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF2_Fre", false, true, true, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF2_Bandwidth", false, true, true, SrtPotX + Txt_OffsetX * 4, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_LO3_Fre", false, true, true, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 4);
                TxtBox_Property("Txt_LO3_Har", false, true, true, SrtPotX + Txt_OffsetX * 5, SrtPotY + Txt_OffsetY * 5);
                TxtBox_Property("Txt_IF3_Fre", false, true, true, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 0);
                TxtBox_Property("Txt_IF3_Bandwidth", false, true, true, SrtPotX + Txt_OffsetX * 6, SrtPotY + Txt_OffsetY * 1);
                TxtBox_Property("Txt_MIR_RFin", false, true, false, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 6);
                TxtBox_Property("Txt_MIR_RFout", false, true, false, SrtPotX + Txt_OffsetX * 0, SrtPotY + Txt_OffsetY * 7);
                TxtBox_Property("Txt_RFIF11in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF11out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF12in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF12out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF21in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF21out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF22in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF22out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF23in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF23out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF24in", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                TxtBox_Property("Txt_RFIF24out", false, true, false, SrtPotX, SrtPotY + Txt_OffsetX * 0 + Txt_OffsetY * 0);
                MessageBox.Show("业界暂未开启该功能，\n"+"请选择变频方案！☹", "Tips!", MessageBoxButtons.OK);
            }
            else
            {

            }
        }

        /// <summary>
        /// Finds each TextBox directly on the form whose Name equals TxtName and sets its location,
        /// visibility and enabled state. Boxes inside the top panel are not searched, and a name
        /// that matches nothing is ignored without error.
        /// </summary>
        private void TxtBox_Property(string TxtName, bool Txt_Visible, bool Txt_Enable, bool Txt_Borstyle, int PointX_Set, int PointY_Set)
        {
            // this.Controls holds the text boxes, the top panel and any diagram PictureBox, and
            // only TextBox entries are compared.
            foreach (Control control in this.Controls)
                if (control is TextBox)
                {
                    TextBox Txt = (TextBox)control;
                    if (Txt.Name == TxtName)
                    {
                        Txt.Location = new System.Drawing.Point(PointX_Set, PointY_Set);
                        Txt.Visible = Txt_Visible;
                        Txt.Enabled = Txt_Enable;
                        // Only false changes the look: it removes the border and sets the
                        // background to the control colour so a result reads like a label. True
                        // leaves border and colour as they are, so nothing in this method gives a
                        // borderless box its border back.
                        if (Txt_Borstyle == false)
                        {
                            Txt.BorderStyle = BorderStyle.None;
                            Txt.BackColor = SystemColors.Control;
                        }
                    }
                }
        }

        /// <summary>
        /// With Logo_Visible true, draws a chain of Times mixer symbols into a new 800 x 250 bitmap
        /// shown in a PictureBox added at the form's origin. Because the box is at the origin,
        /// bitmap coordinates match the form coordinates used for the text boxes. With Logo_Visible
        /// false, it instead removes and disposes every PictureBox on the form.
        /// </summary>
        private void MixerLogo_Paint(string LogoName, int Times, bool Logo_Visible, int PointX_Set, int PointY_Set)
        {
            if (Logo_Visible == true)
            {
                int Mixer_Length = 40;
                int Mixer_Height = 40;
                // Labels come in triples per stage (input, output, LO). Stage i uses entries 3i,
                // 3i + 1 and 3i + 2, giving RF/IF1/LO1, IF1/IF2/LO2 and IF2/IF3/LO3.
                string[] Logo_Name = new string[9] { "RF", "IF1", "LO1", "IF1", "IF2", "LO2", "IF2", "IF3", "LO3" };
                // Each call with Logo_Visible true adds a new PictureBox. The previous one has to
                // be removed first by the false branch, which the mode handlers trigger when a
                // button is unchecked.
                PictureBox Pnl = new PictureBox();
                Pnl.BackColor = SystemColors.Control;
                Pnl.Size = new System.Drawing.Size(Mixer_Length * 20, Txt_Width * 10);//40*20,25*10
                this.Controls.Add(Pnl);

                Bitmap bitmap;
                Graphics gp;
                bitmap = new Bitmap(Mixer_Length * 20, Txt_Width * 10);
                gp = Graphics.FromImage(bitmap);
                // The bitmap is drawn into after it is assigned as the Image. gp is disposed at
                // the end, but the bitmap stays with the PictureBox until the false branch
                // disposes it.
                Pnl.Image = bitmap;
                // With Times 0 the loop body never runs, which leaves a blank control-coloured
                // box. The mode handlers pass at most 3, which matches the nine labels.
                for (int i = 0; i < Times; i++)
                {
                    gp.SmoothingMode = SmoothingMode.AntiAlias;
                    // A new pen, font and brush are made for each stage and disposed at the end of
                    // the same pass.
                    Pen pen = new Pen(Color.Black, 2);
                    // The symbol for one stage uses Mixer_Length = Mixer_Height = 40: a 40-pixel
                    // input line, a circle from x + 40 to x + 80, and an X inside it. The ends of
                    // the X's arms are offset from the circle centre at x + 60 by 40 / (2 * sqrt
                    // 2) = 14.14, truncated to 14 pixels.
                    gp.DrawLine(pen, new Point(PointX_Set, PointY_Set), new Point(PointX_Set + Mixer_Length, PointY_Set));
                    gp.DrawEllipse(pen, PointX_Set + Mixer_Length, PointY_Set - Mixer_Height / 2, Mixer_Height, Mixer_Height);
                    gp.DrawLine(pen, new Point(PointX_Set + Mixer_Length + Mixer_Height / 2 - (int)(Mixer_Height / (2 * Math.Sqrt(2))), PointY_Set - (int)(Mixer_Height / (2 * Math.Sqrt(2)))), new Point(PointX_Set + Mixer_Length + Mixer_Height / 2 + (int)(Mixer_Height / (2 * Math.Sqrt(2))), PointY_Set + (int)(Mixer_Height / (2 * Math.Sqrt(2)))));
                    gp.DrawLine(pen, new Point(PointX_Set + Mixer_Length + Mixer_Height / 2 + (int)(Mixer_Height / (2 * Math.Sqrt(2))), PointY_Set - (int)(Mixer_Height / (2 * Math.Sqrt(2)))), new Point(PointX_Set + Mixer_Length + Mixer_Height / 2 - (int)(Mixer_Height / (2 * Math.Sqrt(2))), PointY_Set + (int)(Mixer_Height / (2 * Math.Sqrt(2)))));
                    // The output line runs from the circle's right edge for another 40 pixels and
                    // ends at x + 120.
                    gp.DrawLine(pen, new Point(PointX_Set + Mixer_Length + Mixer_Height, PointY_Set), new Point(PointX_Set + Mixer_Length * 2 + Mixer_Height, PointY_Set));
                    // The LO branch drops 30 pixels from the bottom of the circle to a 30-pixel
                    // circle (40 / 4 * 3 with integer division) whose top is at y + 50. At the
                    // first stage's y of 157, that circle spans y = 207 to 237, inside the
                    // 250-pixel bitmap.
                    gp.DrawLine(pen, new Point(PointX_Set + Mixer_Length + Mixer_Height / 2, PointY_Set + Mixer_Height / 2), new Point(PointX_Set + Mixer_Length + Mixer_Height / 2, PointY_Set + Mixer_Height / 2 + Mixer_Length - 10));
                    gp.DrawEllipse(pen, PointX_Set + Mixer_Length + Mixer_Height / 8, PointY_Set + Mixer_Height / 2 + Mixer_Length - 10, Mixer_Height / 4 * 3, Mixer_Height / 4 * 3);
                    // 使用 DrawCurve 方法绘制三角函数曲线
                    int Num = 24;//曲线点p1的个数。
                    // The sine sketch spans 24 pixels centred under the mixer, from x + 48 to x +
                    // 72.
                    int Gap = PointX_Set + Mixer_Length + Mixer_Height / 2 + 12, Orin = PointX_Set + Mixer_Length + Mixer_Height / 2 - 12;
                    Point[] p1 = new Point[Num];
                    // Because the same value also scales the angle, the span of 23 pixels covers
                    // 23 / 3.82, about 6.02 radians, which is almost one full period.
                    double line = (Gap - Orin) / (2 * Math.PI);//以此作为Y值的幅度才控制图的大小。
                    // (Gap - Orin) / (Num - 1) is integer division, 24 / 23 = 1, so the 24 points
                    // step one pixel at a time and cover 23 pixels.
                    double Interger = (Gap - Orin) / (Num - 1);//以此作为X值的增量才是整数。
                    for (int ix = 0; ix < Num; ix++)
                    {
                        p1[ix].X = (int)(ix * Interger + PointX_Set + Mixer_Length + Mixer_Height / 2 - 12);
                        // At this point Y is the truncated sine value, which lies between -3 and
                        // 3.
                        p1[ix].Y = (int)(line * Math.Sin((p1[ix].X - (PointX_Set + Mixer_Length + Mixer_Height / 2 - 12)) / line));
                        // The value is flipped because screen y grows downward, then doubled to
                        // about ±7 pixels and moved to y + 65, the centre of the small LO circle
                        // (y + 50 plus half of 30).
                        p1[ix].Y = -2 * p1[ix].Y + PointY_Set + Mixer_Height / 2 + Mixer_Length + 5;
                    }
                    // A tension of 0.2 keeps the cardinal spline close to the straight segments
                    // between the points.
                    gp.DrawCurve(pen, p1, 0.2f);
                    System.Drawing.Font f = new System.Drawing.Font("Arial", 13, FontStyle.Regular);
                    Brush bBrush = new SolidBrush(Color.Black);
                    gp.DrawString(Logo_Name[(i + 1) * 3 - 3], f, SystemBrushes.ActiveCaptionText, PointX_Set, PointY_Set - 20);
                    gp.DrawString(Logo_Name[(i + 1) * 3 - 2], f, bBrush, PointX_Set + Mixer_Length * 2 + Mixer_Height - 30, PointY_Set - 20);
                    gp.DrawString(Logo_Name[(i + 1) * 3 - 1], f, bBrush, PointX_Set + Mixer_Length + Mixer_Height + 5, PointY_Set + Mixer_Length + Mixer_Height / 2 - 5);
                    pen.Dispose();
                    f.Dispose();
                    bBrush.Dispose();

                    // Only the local copy of PointX_Set moves, by Txt_OffsetX * 2 = 200, so each
                    // stage lines up with its LO column. The mixer circles start at x = 160, 360
                    // and 560, and the LO boxes sit at 150, 350 and 550.
                    PointX_Set = PointX_Set + Txt_OffsetX * 2;
                }
                gp.Dispose();
            }
            else
            {
                // Removes every PictureBox on the form and disposes its bitmap and the control, so
                // no earlier diagram stays under the next mode's drawing.
                foreach (Control control in this.Controls)
                    if (control is PictureBox)
                    {
                        this.Controls.Remove(control);
                        ((PictureBox)control).Image.Dispose();
                        control.Dispose();
                    }
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Asks for a file name with a save dialog. The path is read whether the dialog was
        /// confirmed or cancelled. An empty name, which is what a fresh dialog holds after being
        /// cancelled, shows a message and clears the path.
        /// </summary>
        private void Btn_SysFre_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            string ChoosedFilePath = @"";//如果不做初始化，下面的if(sfd.FileName!=””)会报未被初始化错误。                   
            sfd.Title = "导出TXT文件";
            sfd.Filter = "文本文件(*.sck)|*.sck|所有文件(*.*)|*.*";//设置“另存为”对话框中的文件类型
            sfd.FilterIndex = 1;
            sfd.CreatePrompt = true;//如果选择的文件名不存在，是否提示创建
            DialogResult result = sfd.ShowDialog();

            ChoosedFilePath = sfd.FileName;
            if (sfd.FileName != "")
            {
                ChoosedFilePath = sfd.FileName;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("文件名不可为空", "文件名不可为空", MessageBoxButtons.OK);
                ChoosedFilePath = string.Empty;
            }
        }
      

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only during an explicit Dispose and only if it exists.
            // base.Dispose then releases the form and the controls it owns.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mtp_Function_ImageFrequency));
            this.SuspendLayout();
            // 
            // Mtp_Function_ImageFrequency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(482, 253);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI Black", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mtp_Function_ImageFrequency";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }

        #endregion
    }
    #endregion
}
