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

        // A plain form cannot be see-through: a translucent colour is shown opaque.
        public override Color BackColor
        {
            get => base.BackColor;
            set => base.BackColor = value.A < 255 && value != Color.Empty ? Color.FromArgb(255, value) : value;
        }
    }
}
