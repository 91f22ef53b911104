// Plain WinForms stand-in for the DSkin skin library (not the real library): skinned controls as their WinForms bases.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DSkin.Controls
{
    public enum ePageImagePosition { Left }

    public class DSkinPanel : Panel
    {
        public DSkinPanel() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true); }
        public Borders Borders { get; } = new Borders();
        public Image RightBottom { get; set; }

        // The skinned panel draws its Borders (a 1-pixel line per side, if that side's colour is visible);
        // the login form's input frames are such bordered panels around borderless text boxes.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int r = Width - 1, b = Height - 1;
            DrawSide(e.Graphics, Borders.TopColor, 0, 0, r, 0);
            DrawSide(e.Graphics, Borders.BottomColor, 0, b, r, b);
            DrawSide(e.Graphics, Borders.LeftColor, 0, 0, 0, b);
            DrawSide(e.Graphics, Borders.RightColor, r, 0, r, b);
        }

        private static void DrawSide(Graphics g, Color color, int x1, int y1, int x2, int y2)
        {
            if (color.A == 0) return;
            using (var pen = new Pen(color)) g.DrawLine(pen, x1, y1, x2, y2);
        }
    }

    internal static class SkinPaint
    {
        // A see-through label shows what lies behind it. WinForms (and Mono) only show the parent there,
        // not a sibling drawn below it (e.g. the coloured band under the login title): this finds the
        // first visible sibling further back in the z-order that covers the whole control and is opaque.
        internal static Control OpaqueSiblingBehind(Control control)
        {
            Control parent = control.Parent;
            if (parent == null || control.BackColor.A == 255) return null;
            for (int i = parent.Controls.GetChildIndex(control) + 1; i < parent.Controls.Count; i++)
            {
                Control c = parent.Controls[i];
                if (c.Visible && c.BackColor.A == 255 && c.Bounds.Contains(control.Bounds)) return c;
            }
            return null;
        }

        // Paints the background of a see-through control: the covering sibling's colour if there is one,
        // then the control's own (translucent) colour; false if the default painting should run instead.
        internal static bool PaintOverSibling(Control control, PaintEventArgs e)
        {
            Control behind = OpaqueSiblingBehind(control);
            if (behind == null) return false;
            using (var brush = new SolidBrush(behind.BackColor)) e.Graphics.FillRectangle(brush, control.ClientRectangle);
            if (control.BackColor.A > 0)
                using (var brush = new SolidBrush(control.BackColor)) e.Graphics.FillRectangle(brush, control.ClientRectangle);
            return true;
        }
    }

    public class DSkinNewPanel : DSkinPanel { }

    public class DSkinBaseControl : DSkinPanel { }

    public class DSkinLabel : Label
    {
        // Skinned labels have no background of their own: only the text is drawn over what is behind.
        // They also size themselves to their text (the designer writes AutoSize = false where a label does not).
        public DSkinLabel() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); BackColor = Color.Transparent; AutoSize = true; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!SkinPaint.PaintOverSibling(this, e)) base.OnPaintBackground(e);
        }

        public int EffectValue { get; set; }
        public TextEffects TextEffect { get; set; }
        public TextRenderingHint TextRenderMode { get; set; }
    }

    public class DSkinButton : Button
    {
        private Color baseColor;
        public DSkinButton() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        // An opaque base colour becomes the back colour so white button text stays readable.
        public Color BaseColor
        {
            get => baseColor;
            set { baseColor = value; if (value.A == 255) BackColor = value; }
        }
        public bool AdaptImage { get; set; }
        public Color ButtonBorderColor { get; set; }
        public int ButtonBorderWidth { get; set; }
        public bool ShowButtonBorder { get; set; }
        public int EffectValue { get; set; }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public Image HoverImage { get; set; }
        public Image NormalImage { get; set; }
        public Image PressedImage { get; set; }
        public int Radius { get; set; }
        public TextEffects TextEffect { get; set; }
        public int TextPadding { get; set; }
        public TextRenderingHint TextRenderMode { get; set; }
    }

    public class DSkinTextBox : TextBox
    {
        public bool BitmapCache { get; set; }
        public Color BorderColor { get; set; }
        public Color FocusedBorderColor { get; set; }
        public Color HoverBorderColor { get; set; }
        public Color TransparencyKey { get; set; }
        public Font WaterFont { get; set; }
        public string WaterText { get; set; }
        public Point WaterTextOffset { get; set; }
    }

    public class DSkinNewTextBox : TextBox
    {
        public Borders Borders { get; } = new Borders();
        public DSkin.DirectUI.DuiScrollBar InnerScrollBar { get; } = new DSkin.DirectUI.DuiScrollBar();
        public Color FocusedBorderColor { get; set; }
        public Font WaterFont { get; set; }
        public string WaterText { get; set; }
        public Point WaterTextOffset { get; set; }
    }

    public class DSkinListBox : ISupportInitialize
    {
        public Color BackColor { get; set; }
        public Borders Borders { get; } = new Borders();
        public Point Location { get; set; }
        public string Name { get; set; }
        public int ScrollBarWidth { get; set; }
        public int TabIndex { get; set; }
        public double Value { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DSkinToolStripDropDown
    {
        public Color BorderColor { get; set; }
        public ToolStripLayoutStyle LayoutStyle { get; set; }
        public Size MinimumSize { get; set; }
        public string Name { get; set; }
        public Padding Padding { get; set; }
        public bool Resizable { get; set; }
        public Color ResizeGridColor { get; set; }
        public Size ResizeGridSize { get; set; }
        public Size Size { get; set; }
        public ResizeGridLocation WhereIsResizeGrid { get; set; }
    }

    public class DSkinComboBox : ComboBox
    {
        public DSkinListBox InnerListBox { get; } = new DSkinListBox();
        public DSkinToolStripDropDown ToolStripDropDown { get; } = new DSkinToolStripDropDown();
        public bool AutoDrawSelecedItem { get; set; }
        public int ButtonBorderWidth { get; set; }
        public DialogResult DialogResult { get; set; }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public Image HoverImage { get; set; }
        public Image NormalImage { get; set; }
        public Image PressedImage { get; set; }
        public bool IsDrawText { get; set; }
        public Color ItemHoverBackColor { get; set; }
        public int PaddingLeft { get; set; }
        public int Radius { get; set; }
        public bool ShowArrow { get; set; }
        public bool ShowButtonBorder { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public int TextPadding { get; set; }
    }

    public class DCSkinComboBox : ComboBox
    {
        public string WaterText { get; set; }
        // Kept off the base: owner drawing with no DrawItem handler would show blank items.
        public new DrawMode DrawMode { get; set; }
    }

    public class DSkinDateTimePicker : DateTimePicker { }

    public class DSkinCheckBox : CheckBox
    {
        // Like the label: no background of its own.
        public DSkinCheckBox() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); BackColor = Color.Transparent; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!SkinPaint.PaintOverSibling(this, e)) base.OnPaintBackground(e);
        }

        public Color CheckFlagColor { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColor { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinPictureBox : PictureBox
    {
        public Image[] Images { get; set; }
    }

    public class DSkinTabControl : TabControl
    {
        public DSkinTabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // The tab headers are drawn here with level text: the plain control rotates the text of
            // side tabs (Alignment Left), which overran the fixed-size items and could not be read.
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            Rectangle r = GetTabRect(e.Index);
            bool selected = e.Index == SelectedIndex;
            Color back = selected && SelectedBackColors != null && SelectedBackColors.Length > 0
                ? Color.FromArgb(255, SelectedBackColors[0]) : SystemColors.Control;
            using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, r);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (var brush = new SolidBrush(selected ? Color.White : SystemColors.ControlText))
                e.Graphics.DrawString(TabPages[e.Index].Text, TabPages[e.Index].Font, brush, r, format);
        }

        public bool BitmapCache { get; set; }
        public Color[] HoverBackColors { get; set; }
        public Color[] NormalBackColors { get; set; }
        public Color[] SelectedBackColors { get; set; }
        public Image ItemBackgroundImage { get; set; }
        public Image ItemBackgroundImageHover { get; set; }
        public Image ItemBackgroundImageSelected { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public ContentAlignment PageTextAlign { get; set; }
        public Color SelectedBottomLineColor { get; set; }
        public uint SelectedBottomLineHeight { get; set; }
        public Point TextOffset { get; set; }
        public Color UpdownBtnArrowNormalColor { get; set; }
        public Color UpdownBtnArrowPressColor { get; set; }
        public Color UpdownBtnBackColor { get; set; }
        public Color UpdownBtnBorderColor { get; set; }
    }

    public class DSkinTabPage : TabPage
    {
        public DSkinTabPage() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public Image TabItemImage { get; set; }
    }
}
