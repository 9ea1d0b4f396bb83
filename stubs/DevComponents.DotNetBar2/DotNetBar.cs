// Stand-in for DevComponents DotNetBar, a commercial WinForms library that no registry here serves.
// It holds only the members Jalreto PBS calls, written from those callers: the Metro forms, the
// ribbon shell with its tab items and tab panels, the group panel and the style objects they set.
// The shell shows its visible items as a clickable tab strip and shows the selected item's panel;
// a panel paints its Style.BackColor; a group panel draws its Text as a caption over its controls.
// Border, corner, colour-scheme, key-tip and system-text settings are only kept.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eColorSchemePart { PanelBackground, BarBackground, BarBackground2, BarDockedBorder, BarText }
    public enum eCornerType { Square, Rounded }
    public enum eDotNetBarStyle { Metro, StyleManagerControlled }
    public enum eStyle { Metro }
    public enum eStyleBorderType { Solid }
    public enum eStyleTextAlignment { Near, Center }

    /// <summary>The look of a panel. Only BackColor is painted; the other settings are kept.</summary>
    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eCornerType CornerTypeBottomLeft { get; set; }
        public eCornerType CornerTypeBottomRight { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    /// <summary>An item of a shell's tab strip. Changes of Name, Text or Visible reach the strip.</summary>
    public class BaseItem : Component
    {
        private string name;
        private string text;
        private bool visible = true;

        public event EventHandler Click;
        internal event EventHandler Changed;

        public string Name { get { return name; } set { name = value; OnChanged(); } }
        public string Text { get { return text; } set { text = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The shell's items; each item added gets its own button on the tab strip.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Metro.MetroShell owner;

        internal SubItemsCollection(Metro.MetroShell owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            owner.AddTabButton(item);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A panel with its Text as a caption; the controls added to it sit below the caption.</summary>
    public class GroupPanel : Panel
    {
        private const int CaptionHeight = 20;

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Top += CaptionHeight;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, 0, Width, CaptionHeight), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    public struct BorderColors
    {
        public BorderColors(Color left, Color top, Color right, Color bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public Color Left { get; }
        public Color Top { get; }
        public Color Right { get; }
        public Color Bottom { get; }
    }

    public struct Thickness
    {
        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; }
        public double Top { get; }
        public double Right { get; }
        public double Bottom { get; }
    }

    public class MetroForm : Form
    {
    }

    public class MetroAppForm : MetroForm
    {
        public BorderColors BorderColor { get; set; }
        public Thickness BorderThickness { get; set; }
    }

    /// <summary>The panel of a tab item, painted in its Style.BackColor.</summary>
    public class MetroTabPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Style.BackColor.IsEmpty)
            {
                base.OnPaintBackground(e);
            }
            else
            {
                using (SolidBrush brush = new SolidBrush(Style.BackColor))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
        }
    }

    public class MetroTabItem : BaseItem
    {
        public bool Checked { get; set; }
        public MetroTabPanel Panel { get; set; }
    }

    /// <summary>The application button at the start of the tab strip; clicking it raises Click.</summary>
    public class MetroAppButton : BaseItem
    {
        public bool AutoExpandOnClick { get; set; }
        public bool CanCustomize { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool ShowSubItems { get; set; }
    }

    /// <summary>Captions of the ribbon's system commands; kept only.</summary>
    public class SystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>
    /// The ribbon: a strip of tab buttons, one for each visible item, docked on top of the tab
    /// panels. Selecting a tab shows its panel and hides the others.
    /// </summary>
    public class MetroShell : Panel
    {
        private readonly FlowLayoutPanel tabStrip = new FlowLayoutPanel();
        private MetroTabItem selectedTab;

        public MetroShell()
        {
            Items = new SubItemsCollection(this);
            tabStrip.Dock = DockStyle.Top;
            tabStrip.Height = 32;
            tabStrip.WrapContents = false;
            Controls.Add(tabStrip);
        }

        public SubItemsCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool CaptionVisible { get; set; }
        public string HelpButtonText { get; set; }
        public bool HelpButtonVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public string SettingsButtonText { get; set; }
        public bool SettingsButtonVisible { get; set; }
        public SystemText SystemText { get; } = new SystemText();
        public Font TabStripFont { get { return tabStrip.Font; } set { tabStrip.Font = value; } }

        public MetroTabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                foreach (BaseItem item in Items)
                {
                    MetroTabItem tab = item as MetroTabItem;
                    if (tab == null)
                    {
                        continue;
                    }
                    tab.Checked = tab == value;
                    if (tab.Panel != null)
                    {
                        tab.Panel.Visible = tab.Checked;
                    }
                }
                foreach (Control button in tabStrip.Controls)
                {
                    button.BackColor = button.Tag == value ? SystemColors.ControlLight : Color.Transparent;
                }
            }
        }

        // The strip is kept last in z-order, so docking places it on top before the panels fill the rest.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            tabStrip.SendToBack();
        }

        internal void AddTabButton(BaseItem item)
        {
            Button button = new Button();
            button.Tag = item;
            button.AutoSize = true;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.Click += (sender, e) =>
            {
                if (item is MetroTabItem)
                {
                    SelectedTab = (MetroTabItem)item;
                }
                else
                {
                    item.RaiseClick();
                }
            };
            EventHandler sync = (sender, e) =>
            {
                button.Name = item.Name;
                button.Text = item.Text;
                button.Visible = item.Visible;
            };
            item.Changed += sync;
            sync(item, EventArgs.Empty);
            tabStrip.Controls.Add(button);
        }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}
