/*
 * A Metro-styled form that serves as an empty tool page: when it loads, it docks a silver panel
 * over the whole client area and writes one fixed message in a 50-point label. The constructor
 * runs first, then InitializeComponent sets the size and title, and then the Load handler adds the
 * runtime controls.
 */
using System;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;

namespace GarriVio.LORRIRIA_05_Tools
{
    public class Mtp_Tools_ErrorVectorMagnitude : MetroForm
    {
        private System.ComponentModel.IContainer components = null;

        public Mtp_Tools_ErrorVectorMagnitude()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(this.Mtp_Tools_ErrorVectorMagnitude_Load);
        }

        private void Mtp_Tools_ErrorVectorMagnitude_Load(object sender, System.EventArgs e)
        {
            var panel_Frequency = new Panel();
            panel_Frequency.Dock = DockStyle.Fill;
            panel_Frequency.Name = "Pnl_AttRdoSelect";
            panel_Frequency.BackColor = Color.Silver;
            // The panel is added on Load rather than in InitializeComponent, so the designer
            // container holds nothing from here. The panel and its label belong to the form's
            // control tree and are disposed along with the form.
            this.Controls.Add(panel_Frequency);
    
            Label lb_01 = new Label();
            lb_01.Text = "敬请期待！";
            lb_01.Location = new Point(180, 220);
            lb_01.Size = new Size(500, 300);
            lb_01.BackColor = Color.Transparent;
            lb_01.Font = new Font("Arial", 50F, FontStyle.Regular, GraphicsUnit.Point,((byte)(0)));
            lb_01.Visible = true;
            lb_01.Name = "Label_Name_AttCalc";
            panel_Frequency.Controls.Add(lb_01);
        }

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Form1";
        }

        #endregion Windows 窗体设计器生成的代码
    }
}
