// Stand-in for Syncfusion's Windows Forms tools (RibbonForm, RibbonControlAdv, ToolStripTabItem,
// ToolStripEx, GradientPanel, TextBoxExt), built on Windows Forms' own controls. Only the members
// the program's forms use are here; the ribbon shows its tabs through a TabControl.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>
    /// Imitates the ribbon controls with plain Windows Forms controls. RibbonControlAdv keeps the
    /// ToolStripTabItem entries added through Header.AddMainItem. Each change to a tab's Visible
    /// rebuilds its TabControl from the visible entries only, sorted by Position. SelectedTab reads
    /// and sets that TabControl's page and ignores a tab that is not shown. Most other members only
    /// store the values they are given.
    /// </summary>
    public enum CollapseBehavior { Office2007 }
    public enum LauncherStyle { Metro }
    public enum RibbonHeaderImage { None }
    public enum RibbonStyle { Office2010 }

    public class RibbonForm : Form
    {
        public enum ColorSchemeType { Silver, Blue, Black }
        public ColorSchemeType ColorScheme { get; set; }
    }

    public class RibbonPanel : Panel
    {
        public int ScrollPosition { get; set; }
    }

    /// <summary>One ribbon tab: its page shows while Visible is true.</summary>
    public class ToolStripTabItem
    {
        private bool _visible = true;
        internal readonly TabPage Page = new TabPage();
        internal RibbonControlAdv Owner;

        public ToolStripTabItem()
        {
            Panel.Dock = DockStyle.Fill;
            Page.Controls.Add(Panel);
        }

        public RibbonPanel Panel { get; } = new RibbonPanel();
        public string Name { get; set; }
        public bool AutoToolTip { get; set; }
        public Padding Padding { get; set; }
        public int Position { get; set; }
        public Size Size { get; set; }
        public object Tag { get; set; }
        public string Text { get => Page.Text; set => Page.Text = value; }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; Owner?.ShowTabs(); }
        }
    }

    public class RibbonControlAdv : Control, ISupportInitialize
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly List<ToolStripTabItem> _items = new List<ToolStripTabItem>();

        public class HeaderItems
        {
            private readonly RibbonControlAdv _owner;
            internal HeaderItems(RibbonControlAdv owner) => _owner = owner;

            public void AddMainItem(ToolStripTabItem item)
            {
                item.Owner = _owner;
                _owner._items.Add(item);
                _owner.ShowTabs();
            }
        }

        public class RibbonSystemText
        {
            public string QuickAccessDialogDropDownName { get; set; }
            public string RenameDisplayLabelText { get; set; }
        }

        public class MoreCommands
        {
            public Color PropertyGridViewBorderColor { get; set; }
        }

        public class RibbonThemeStyle
        {
            public MoreCommands MoreCommandsStyle { get; } = new MoreCommands();
        }

        public RibbonControlAdv()
        {
            Dock = DockStyle.Top;
            Header = new HeaderItems(this);
            Controls.Add(_tabs);
        }

        internal void ShowTabs()
        {
            _items.Sort((a, b) => a.Position.CompareTo(b.Position));
            _tabs.TabPages.Clear();
            foreach (var item in _items)
                if (item.Visible) _tabs.TabPages.Add(item.Page);
        }

        public HeaderItems Header { get; }
        public RibbonSystemText SystemText { get; } = new RibbonSystemText();
        public RibbonThemeStyle ThemeStyle { get; } = new RibbonThemeStyle();
        public ToolStripDropDown OfficeMenu { get; } = new ToolStripDropDown();

        public ToolStripTabItem SelectedTab
        {
            get => _items.Find(i => i.Page == _tabs.SelectedTab);
            set { if (value != null && _tabs.TabPages.Contains(value.Page)) _tabs.SelectedTab = value.Page; }
        }

        public Font CaptionFont { get; set; }
        public CollapseBehavior CollapseBehavior { get; set; }
        public LauncherStyle LauncherStyle { get; set; }
        public Font MenuButtonFont { get; set; }
        public string MenuButtonText { get; set; }
        public bool MenuButtonVisible { get; set; }
        public int MenuButtonWidth { get; set; }
        public Color MenuColor { get; set; }
        public ToolStripEx.ColorScheme OfficeColorScheme { get; set; }
        public PictureBoxSizeMode QuickPanelImageLayout { get; set; }
        public RibbonHeaderImage RibbonHeaderImage { get; set; }
        public RibbonStyle RibbonStyle { get; set; }
        public bool ShowLauncher { get; set; }
        public bool ShowMinimizeButton { get; set; }
        public bool ShowQuickItemsDropDownButton { get; set; }
        public bool ShowRibbonDisplayOptionButton { get; set; }
        public string ThemeName { get; set; }
        public Color TitleColor { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A ribbon group: a tool strip whose Text is drawn as its caption.</summary>
    public class ToolStripEx : ToolStrip
    {
        public enum ColorScheme { Managed, Blue, Silver, Black }

        public bool Office12Mode { get; set; }
        public Image Image { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, Height - 16, Width, 16), ForeColor);
        }
    }

    public class GradientPanel : Panel, ISupportInitialize
    {
        public Border3DStyle Border3DStyle { get; set; }
        public Color BorderColor { get; set; } = Color.Gray;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderStyle != BorderStyle.None)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderColor, ButtonBorderStyle.Solid);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextBoxExt : TextBox, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }
        public Color BorderColor { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Syncfusion.Drawing
{
    public class BrushInfo
    {
        public BrushInfo(Color backColor) => BackColor = backColor;
        public Color BackColor { get; }
    }
}
