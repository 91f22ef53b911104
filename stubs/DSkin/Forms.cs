// Plain WinForms stand-in for the DSkin skin library (not the real library): the skinned form.
using System.Drawing;
using System.Windows.Forms;
using DSkin.Animations;

namespace DSkin.Forms
{
    public class SystemButton
    {
        public Color HoverBackColor { get; set; }
        public Color NormalColor { get; set; }
        public Color PressBackColor { get; set; }
        public int Radius { get; set; }
        public string ToolTip { get; set; }
    }

    public class DSkinForm : Form
    {
        public Animation Animation { get; } = new Animation();
        public SystemButton CloseBox { get; } = new SystemButton();
        public SystemButton MaxBox { get; } = new SystemButton();
        public SystemButton MinBox { get; } = new SystemButton();
        public SystemButton NormalBox { get; } = new SystemButton();
        public Control.ControlCollection DUIControls => Controls;

        public bool CanResize { get; set; } = true;
        public Color[] CaptionBackColors { get; set; }
        public bool CaptionCenter { get; set; }
        public int CaptionHeight { get; set; }
        public Point CaptionOffset { get; set; }
        public bool DoubleClickMaximized { get; set; }
        public Rectangle IconRectangle { get; set; }
        public bool IsLayeredWindowForm { get; set; }
        public Color ShadowColor { get; set; }
        public bool ShowSystemButtons { get; set; } = true;
        public bool SudokuDrawBackImage { get; set; }
        public Padding SudokuPartitionWidth { get; set; }
        public Point SystemButtonsOffset { get; set; }

        // The designer's sizes are the pixels the skinned forms were laid out in (with the skin's own fonts,
        // 8x20 or 6x12 per character); scaling them to this system's default form font (about 6x13 under
        // Mono) shrank the dialogs so that labels became too short to show their text. So the designer's
        // value is kept for reading but no font scaling is done (the base stays at SizeF.Empty).
        private SizeF autoScaleDimensions;
        public new SizeF AutoScaleDimensions
        {
            get => autoScaleDimensions;
            set => autoScaleDimensions = value;
        }

        // A plain form cannot be see-through: a translucent colour is shown opaque.
        public override Color BackColor
        {
            get => base.BackColor;
            set => base.BackColor = value.A < 255 && value != Color.Empty ? Color.FromArgb(255, value) : value;
        }
    }
}
