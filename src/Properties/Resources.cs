/*
 * Supplies fixed Chinese captions for message box buttons and the settings-save failure texts,
 * plus image properties that each build a 1×1 bitmap.
 */
using System.Drawing;

namespace ICRSystem.Properties
{
    /// <summary>
    /// 程序资源：界面用到的字符串；图片为空白占位图。
    /// </summary>
    internal static class Resources
    {
        internal static string MessageBoxButtons_OK => "确定";
        internal static string MessageBoxButtons_Cancel => "取消";
        internal static string MessageBoxButtons_Yes => "是";
        internal static string MessageBoxButtons_No => "否";
        internal static string MessageBoxButtons_Retry => "重试";
        internal static string MessageBoxButtons_Abort => "中止";
        internal static string MessageBoxButtons_Ignore => "忽略";
        internal static string FailedToSaveSettings => "保存设置失败";
        internal static string YourAntiVirusSoftwareOrTheControlledFolderAccessFeatureInWindows10CouldBeBlockingSystem =>
            "杀毒软件或 Windows 10 的受控文件夹访问功能可能阻止了本系统保存设置。";

        /// <summary>
        /// These properties are expression-bodied, so every read creates a new Bitmap; a caller
        /// that keeps or disposes one does not affect the next read.
        /// </summary>
        internal static Bitmap LoginForm_Username => Blank();
        internal static Bitmap LoginForm_Password => Blank();
        internal static Bitmap Tips_ErrorZoom => Blank();
        internal static Bitmap Tips_QuestionZoom => Blank();
        internal static Bitmap Tips_WarningZoom => Blank();
        internal static Bitmap Tips_InformationZoom => Blank();
        internal static Bitmap Tips_ZoomMsgBG => Blank();

        /// <summary>
        /// 空白占位图
        /// </summary>
        static Bitmap Blank() => new Bitmap(1, 1);
    }
}
