// Plain WinForms stand-in for the DSkin skin library (not the real library): shared types.
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DSkin
{
    public enum TextEffects { None }

    public enum ResizeGridLocation { BottomRight }

    public class Borders
    {
        public Color AllColor { get; set; }
        public Color TopColor { get; set; }
        public Color BottomColor { get; set; }
        public Color LeftColor { get; set; }
        public Color RightColor { get; set; }
    }

    public static class NativeMethods
    {
        // Drags the window like its caption would; a no-op off Windows (Mono/Linux).
        public static void MouseToMoveControl(IntPtr handle)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || Type.GetType("Mono.Runtime") != null) return;
            ReleaseCapture();
            SendMessage(handle, 0xA1, (IntPtr)2, IntPtr.Zero);
        }

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}

namespace DSkin.Animations
{
    public abstract class AnimationEffect { }

    public class EmphasisOnZoomEffect : AnimationEffect
    {
        public EmphasisOnZoomEffect(double coefficient) { Coefficient = coefficient; }
        public double Coefficient { get; set; }
    }

    // Holds the effect only; no animation is played.
    public class Animation
    {
        public AnimationEffect Effect { get; set; }
    }
}
