/*
 * Plays the prompt sound of a SoundJobModel asynchronously after turning its stored path into an
 * absolute one.
 */
using HandyModule;

namespace ICRSystem
{
    public class SoundManager
    {
        /// <summary>
        /// 异步播放声音。
        /// </summary>
        /// <param name="setting">声音设置。</param>
        public static void PlaySoundAsync(SoundJobModel setting)
        {
            // A null setting or an empty path is silently ignored, so no playback is attempted.
            if (setting == null || string.IsNullOrEmpty(setting.CustomTipsSoundPath))
            {
                return;
            }

            string fileNameWithPath = Helpers.GetAbsolutePath(setting.CustomTipsSoundPath);
            // 播放声音。
            Helpers.PlaySoundAsync(fileNameWithPath);
            return;
        }
    }
}
