/*
 * Builds the same placeholder view as the equalization tool: when the form loads, a docked silver
 * panel receives one 50-point label with a coming-soon message, and nothing else happens. The
 * designer setup titles the form MTBF and sizes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace GarriVio.LORRIRIA_05_Tools
{
    public partial class Mtp_Tools_MTBF : DevComponents.DotNetBar.Metro.MetroForm
    {
        public Mtp_Tools_MTBF()
        {
            InitializeComponent();

            this.Load += Mtp_Tools_MTBF_Load;
        }
        private void Mtp_Tools_MTBF_Load(object sender,EventArgs e)
        {
            // The panel tracks the form's client area, so the silver backdrop covers the 800 by
            // 450 default size and any later resize.
            Panel Panel_Main = new Panel();
            Panel_Main.Dock = DockStyle.Fill;//填充DockStyle.Fill
            Panel_Main.Name = "Pnl_AttRdoSelect";
            Panel_Main.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(Panel_Main);

            Label Label_Att = new Label();
            Label_Att.Text = "敬请期待！";
            Label_Att.Location = new Point(180, 220);//x轴坐标，y轴坐标
            Label_Att.Size = new Size(500, 300);
            Label_Att.BackColor = Color.Transparent;//label背景色透明
            Label_Att.Font = new Font("Arial", 50f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label_Att.Visible = true;
            Label_Att.Name = "Label_Name_AttCalc";
            Panel_Main.Controls.Add(Label_Att);//将label绑定到panel上
        }
    }
}
