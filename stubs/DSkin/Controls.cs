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
        public DSkinPanel() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public Borders Borders { get; } = new Borders();
        public Image RightBottom { get; set; }
    }

    public class DSkinNewPanel : DSkinPanel { }

    public class DSkinBaseControl : DSkinPanel { }

    public class DSkinLabel : Label
    {
        public DSkinLabel() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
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
        public DSkinTabControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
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
