// Stand-in for Infragistics' UltraStatusBar, a commercial WinForms control that no registry here
// serves. It holds only the members Jalreto PBS calls: a status bar docked at the bottom of its
// form, painted in its Appearance.BackColor. Its border style is only kept.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum UIElementBorderStyle { None }

    public class Appearance
    {
        public Color BackColor { get; set; }
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : Control, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Dock = DockStyle.Bottom;
        }

        public Appearance Appearance { get; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Appearance.BackColor.IsEmpty)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (SolidBrush brush = new SolidBrush(Appearance.BackColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
