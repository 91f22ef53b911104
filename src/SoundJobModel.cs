/*
 * Pairs a keyword with a prompt sound file and offers six built-in pairs. The attributes let a
 * property grid group both properties under Sound and edit the path with the WavFileNameEditor
 * from HandyModule. SoundManager plays the file named by an entry.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace ICRSystem
{
    /// <summary>
    /// DefaultValue("") only marks the value a designer treats as the default; it does not set the
    /// properties, which start as null.
    /// </summary>
    public class SoundJobModel
    {
        /// <summary>
        /// 自定义关键词。
        /// </summary>
        [Category("Sound"), DefaultValue(""), Description("自定义关键词。")]
        public string CustomValue { get; set; }

        /// <summary>
        /// 提示声音文件路径。
        /// </summary>
        [Category("Sound"), DefaultValue(""), Description("提示声音文件路径。")]
        [Editor(typeof(HandyModule.WavFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string CustomTipsSoundPath { get; set; }

        /// <summary>
        /// 格式化输出对象信息。
        /// </summary>
        /// <returns>用于格式化输出的字符串。</returns>
        public override string ToString()
        {
            // For example, CustomValue "Send-1" gives "关键字：Send-1;"; a null CustomValue is
            // formatted as an empty string, leaving just the label and the semicolon.
            return string.Format("关键字：{0};", CustomValue);
        }

        /// <summary>
        /// 获得预设自定义声音列表。
        /// </summary>
        /// <returns>预设自定义声音列表。</returns>
        public static List<SoundJobModel> GetPresetsList()
        {
            // Each call builds new objects, so edits to a returned entry do not change later
            // results.
            List<SoundJobModel> list = new List<SoundJobModel>()
            {
                new SoundJobModel()
                {
                    // Paths are relative; SoundManager passes them through Helpers.GetAbsolutePath
                    // before playback.
                    CustomValue = "Send-1",
                    CustomTipsSoundPath = "WAV/1.wav",
                },
                new SoundJobModel()
                {
                    CustomValue = "Send-2",
                    CustomTipsSoundPath = "WAV/2.wav",
                },
                new SoundJobModel()
                {
                    CustomValue = "Send-3",
                    CustomTipsSoundPath = "WAV/3.wav",
                },
                new SoundJobModel()
                {
                    CustomValue = "Send-4",
                    CustomTipsSoundPath = "WAV/4.wav",
                },
                new SoundJobModel()
                {
                    CustomValue = "ReadFailure",
                    CustomTipsSoundPath = "WAV/readCodeFailure.wav",
                },
                new SoundJobModel()
                {
                    CustomValue = "MarkComplete",
                    CustomTipsSoundPath = "WAV/markComplete.wav",
                },
            };
            return list;
        }
    }
}
