// Plain WinForms stand-in for the DSkin skin library (not the real library): DirectUI types as ordinary controls.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class AcceptTaskEventArgs : EventArgs
    {
        public AcceptTaskEventArgs(string taskName, object data) { TaskName = taskName; Data = data; }
        public string TaskName { get; set; }
        public object Data { get; set; }
    }

    public class DuiBaseControl : Panel
    {
        public DuiBaseControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public bool DesignModeCanMove { get; set; }
        public bool DesignModeCanResize { get; set; }
        public bool DesignModeCanSelect { get; set; }
        public bool Virtualization { get; set; }
    }

    public class DuiButton : Button
    {
        public bool AdaptImage { get; set; }
        public Color BaseColor { get; set; }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public int Radius { get; set; }
        public TextRenderingHint TextRenderMode { get; set; }
    }

    public class DuiScrollBar : DuiBaseControl
    {
        public bool Fillet { get; set; }
        public bool BitmapCache { get; set; }
        public bool KeyChangeValue { get; set; }
        public Orientation Orientation { get; set; }
        public Padding ScrollBarPartitionWidth { get; set; }
        public int SmallChange { get; set; }
        public int LargeChange { get; set; }
        public int Maximum { get; set; }
    }
}
