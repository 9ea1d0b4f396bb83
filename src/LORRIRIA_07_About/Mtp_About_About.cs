/*
 * Builds the about window at run time. The constructor runs the designer setup and hooks a Load
 * handler, and that handler creates every visible control: a header label, a read-only scrolling
 * box holding a dated update history, and a disclaimer label. Each control is placed at fixed
 * pixel coordinates inside the client area.
 */
using DevComponents.DotNetBar.Metro;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarriVio.LORRIRIA_07_About
{
    public partial class Mtp_About_About : MetroForm
    {
        public Mtp_About_About()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, so the handler's controls are added on top of
            // the 800 x 450 client area set there.
            this.Load += new System.EventHandler(this.Mtp_About_About_Load);
        }

        /// <summary>
        /// 信息界面
        /// </summary>
        private void Mtp_About_About_Load(object sender, EventArgs e)
        {
            // The icon is read from the program's own folder. If the file is missing there, the
            // call throws and the rest of this handler does not run.
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HCK.ico"));
            // Header label is 140 px tall from y 0, ending just above the history box, which
            // starts at y 147.
            Label LabelTip1 = new Label();
            LabelTip1.Text = "\nJalreto PBS\n" +
                "Release 2019.09.23 （Bulid：2019-07-08 21:57:34）\n" +
                "\n示例作者\nWechat：example_wechat\nE-mail：author@mail.example\n" +
                "\nUpdate History：\n";
            LabelTip1.BackColor = System.Drawing.Color.Transparent;
            LabelTip1.Size = new System.Drawing.Size(500, 140);
            LabelTip1.Location = new System.Drawing.Point(5, 0);
            LabelTip1.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Controls.Add(LabelTip1);

            RichTextBox RtbTip0_Tips = new RichTextBox();
            // Added to Controls before its properties are set; the later assignments still apply
            // because they change the same object.
            this.Controls.Add(RtbTip0_Tips);
            RtbTip0_Tips.Location = new Point(5, 147);
            RtbTip0_Tips.Size = new Size(470, 210);
            // The text starts empty and each following += appends one entry, newest date first,
            // with a blank line between entries and none after the last.
            RtbTip0_Tips.Text = "";
            RtbTip0_Tips.Name = "RtbAbout";
            RtbTip0_Tips.BackColor = System.Drawing.SystemColors.Control;
            RtbTip0_Tips.ReadOnly = true;// 只读模式
            RtbTip0_Tips.Multiline = true;
            RtbTip0_Tips.WordWrap = true;//自动根据文本框的大小换行
            // ForcedVertical keeps the vertical scroll bar visible even when the whole history
            // fits in the 210 px height.
            RtbTip0_Tips.ScrollBars = RichTextBoxScrollBars.ForcedVertical;// 滚动条
            RtbTip0_Tips.Font = new Font("宋体", 10, FontStyle.Regular);
            RtbTip0_Tips.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            RtbTip0_Tips.Text += "2019.10.05\n";
            RtbTip0_Tips.Text += "1、修改About界面，增加更新记录；\n" + "2、修复衰减器中报错的问题；\n\n";
            RtbTip0_Tips.Text += "2019.09.23\n";
            RtbTip0_Tips.Text += "主要更新了混频杂散的计算，实现了AppCAD算法的替换；\n\n";
            RtbTip0_Tips.Text += "2019.09.15\n";
            RtbTip0_Tips.Text += "主要更新了传输线中同轴线的计算；\n\n";
            RtbTip0_Tips.Text += "2019.09.10\n";
            RtbTip0_Tips.Text += "主要更新了常规射频参数的转换；\n\n";
            RtbTip0_Tips.Text += "2019.08.21\n";
            RtbTip0_Tips.Text += "主要更新了发射顶降、隔直电容；\n\n";
            RtbTip0_Tips.Text += "2019.08.01\n";
            RtbTip0_Tips.Text += "初始版本，可计算衰减、并联电阻、镜频频率。";

            Label LabelTip2 = new Label();
            LabelTip2.Text = "\n免责声明：\n        该软件仅供个人学习、研究射频知识使用，不得用于任何商业用\n" +
                "途，由此造成的任何法律问题与软件作者无关，特此声明！\n\n" +
                "        If you have any questions，please let me know！\n";
            LabelTip2.BackColor = System.Drawing.Color.Transparent;
            // Starts at y 350 and is 95 px tall, so its bottom edge falls at y 445, inside the 450
            // px client height.
            LabelTip2.Location = new System.Drawing.Point(5, 350);
            LabelTip2.Size = new System.Drawing.Size(485, 95);
            LabelTip2.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Controls.Add(LabelTip2);
        }
    }
}
