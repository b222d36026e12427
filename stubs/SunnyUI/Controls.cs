// Stand-in for the Sunny.UI controls and enums (SunnyUI, not served): thin subclasses of
// the matching WinForms controls with the style properties the designers set.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI;

public enum UIStyle { Colorful, Blue, Red, Orange }

public enum UIMenuStyle { Blue }

public enum UIDropDownStyle { DropDownList = (int)ComboBoxStyle.DropDownList }

public enum Alignment { Left }

public class UIButton : Button
{
    public UIButton()
    {
        FlatStyle = FlatStyle.Flat;
    }

    /// <summary>
    /// FillColor maps onto BackColor, but the hover, press and selected fill and rect colors are
    /// only stored here, whereas Sunny.UI paints with them.
    /// </summary>
    public Color FillColor { get => BackColor; set => BackColor = value; }
    public Color FillColor2 { get; set; }
    public Color FillHoverColor { get; set; }
    public Color FillPressColor { get; set; }
    public Color FillSelectedColor { get; set; }
    public Color RectColor { get => FlatAppearance.BorderColor; set => FlatAppearance.BorderColor = value; }
    public Color RectHoverColor { get; set; }
    public Color RectPressColor { get; set; }
    public Color RectSelectedColor { get; set; }
    /// <summary>
    /// Style is only stored here; in Sunny.UI, setting it recolors the control.
    /// </summary>
    public UIStyle Style { get; set; }
    public bool StyleCustomMode { get; set; }
    public Rectangle ZoomScaleRect { get; set; }

    public void ShowContextMenuStrip(ContextMenuStrip menu, int x, int y)
    {
        menu.Show(this, new Point(x, y));
    }
}

public class UISymbolButton : UIButton
{
    public int Symbol { get; set; }
    public int SymbolSize { get; set; }
    public Font TipsFont { get; set; }
    public bool IsCircle { get; set; }
    public Color FillDisableColor { get; set; }
}

public class UILabel : Label
{
    public UIStyle Style { get; set; }
    public Rectangle ZoomScaleRect { get; set; }
}

public class UICheckBox : CheckBox
{
    public Color CheckBoxColor { get; set; }
    public UIStyle Style { get; set; }
    public Rectangle ZoomScaleRect { get; set; }
}

public class UITextBox : TextBox
{
    /// <summary>
    /// Type is only stored here, so the box accepts any text, while Sunny.UI limits an Integer box
    /// to whole numbers.
    /// </summary>
    public enum UIEditType { Integer }

    public Color ButtonFillColor { get; set; }
    public Color ButtonFillHoverColor { get; set; }
    public Color ButtonFillPressColor { get; set; }
    public Color ButtonRectColor { get; set; }
    public Color ButtonRectHoverColor { get; set; }
    public Color ButtonRectPressColor { get; set; }
    public Color FillColor2 { get; set; }
    public Color RectColor { get; set; }
    public Color ScrollBarColor { get; set; }
    public bool ShowText { get; set; }
    public UIStyle Style { get; set; }
    public ContentAlignment TextAlignment { get; set; }
    public UIEditType Type { get; set; }
    public string Watermark { get; set; }
    public Rectangle ZoomScaleRect { get; set; }
}

public class UIComboBox : ComboBox
{
    public new UIDropDownStyle DropDownStyle { get => (UIDropDownStyle)base.DropDownStyle; set => base.DropDownStyle = (ComboBoxStyle)value; }
    public Color FillColor { get => BackColor; set => BackColor = value; }
    public Color FillColor2 { get; set; }
    public int FilterMaxCount { get; set; }
    public Color ItemHoverColor { get; set; }
    public Color ItemSelectBackColor { get; set; }
    public Color ItemSelectForeColor { get; set; }
    public Color RectColor { get; set; }
    public UIStyle Style { get; set; }
    public ContentAlignment TextAlignment { get; set; }
    public string Watermark { get; set; }
    public Rectangle ZoomScaleRect { get; set; }
}

public class UIComboTreeView : UIComboBox
{
    /// <summary>
    /// Only stored here: the combo shows a plain list, while Sunny.UI opens a checkable tree.
    /// </summary>
    public bool CheckBoxes { get; set; }
}

public class UISplitContainer : SplitContainer
{
    public enum UICollapsePanel { Panel2 }

    public Color ArrowColor { get; set; }
    public UICollapsePanel CollapsePanel { get; set; }
    public UIStyle Style { get; set; }
    public string TagString { get; set; }
    public Rectangle ZoomScaleRect { get; set; }
}

public class UITabControl : TabControl
{
    public bool Down { get; set; }
    public Color FillColor { get => BackColor; set => BackColor = value; }
    public Form Frame { get; set; }
    public string MainPage { get; set; }
    public UIStyle Style { get; set; }
    public Color TabBackColor { get; set; }
    public Color TabSelectedForeColor { get; set; }
    public Color TabSelectedHighColor { get; set; }
    public Color TabUnSelectedForeColor { get; set; }
    public Rectangle ZoomScaleRect { get; set; }

    protected override void OnDrawItem(DrawItemEventArgs e)
    {
        TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, ForeColor);
        base.OnDrawItem(e);
    }
}

public class UIProcessBar : ProgressBar
{
    public Color FillColor { get => BackColor; set => BackColor = value; }
    public Color FillColor2 { get; set; }
    public Color RectColor { get; set; }
    public UIStyle Style { get; set; }
    public bool StyleCustomMode { get; set; }
    public Rectangle ZoomScaleRect { get; set; }
}

public class UIContextMenuStrip : ContextMenuStrip
{
    public UIStyle Style { get; set; }
    public Rectangle ZoomScaleRect { get; set; }
}

public class UIMenuStrip : MenuStrip
{
    public Color ItemSelectForeColor { get; set; }
    public UIMenuStyle MenuStyle { get; set; }
    public bool SizeToFit { get; set; }
}

public class UIPanel : Panel
{
    public Color RectColor { get; set; }
    public ContentAlignment TextAlignment { get; set; }
}

public class UILine : Control
{
    public Alignment LineAlignment { get; set; }
    public Color LineColor { get; set; } = Color.Silver;
    public string LineText { get; set; }
    public ContentAlignment LineTextAlignment { get; set; }

    protected override void OnPaint(PaintEventArgs e)
    {
        // LineAlignment and LineTextAlignment are ignored here: text is always drawn left and
        // vertically centered with the line at the bottom, while Sunny.UI places both by these
        // properties.
        TextRenderer.DrawText(e.Graphics, LineText, Font, ClientRectangle, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        using (var pen = new Pen(LineColor))
            e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
    }
}

public class UIListView : ListView
{
}

public class UIListViewItem : ListViewItem
{
}

// The waiting note: a label whose text the form updates.
public class UIProgressIndicator : Label
{
    public Color ActiveColor { get; set; }
    public int DotCount { get; set; }
    public int DotSize { get; set; }
    public int GradientAngle { get; set; }
    public Color InactiveColor { get; set; }
    public Obsalin.StringTimeStyle TextDisplayStyle { get; set; }
    public bool Timer { get; set; }
    public Obsalin.StringTimeStyle TimerDisplayStyle { get; set; }
    public int TimerTickPerInterval { get; set; }
    public UIStyle Style { get; set; }
    public Rectangle ZoomScaleRect { get; set; }

    public void Update(string text)
    {
        Text = text;
    }
}

public class UITooltip : ToolTip
{
    public UITooltip(IContainer container) : base(container)
    {
    }

    public bool AutoSize { get; set; }
    public Font Font { get; set; }
}
