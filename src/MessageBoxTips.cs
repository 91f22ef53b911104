/*
 * Static helpers that show MessageBoxForm either modally, owned by the active form and optionally
 * closed by a timer, or non-modally from any thread.
 */
using System;
using System.Windows.Forms;

namespace ICRSystem
{
    /// <summary>
    /// 消息提示：通过 MessageBoxForm 显示，返回所选按钮
    /// </summary>
    public static class MessageBoxTips
    {
        public static DialogResult Show(string text)
        {
            // The defaults are the title 消 息, a single OK button and the Asterisk icon.
            return Show(text, "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult Show(string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Passing -1 means no auto-close timer is created.
            return Show(text, title, buttons, icon, -1);
        }

        /// <summary>
        /// 显示消息框
        /// </summary>
        /// <param name="timeout">自动关闭的毫秒数，小于等于 0 时不自动关闭</param>
        public static DialogResult Show(string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon, int timeout)
        {
            using (MessageBoxForm form = new MessageBoxForm(text, title, buttons, icon))
            {
                if (timeout > 0)
                {
                    // This is a Windows Forms timer, so Tick runs on the UI thread. It starts in
                    // Shown, so a timeout of 3000 closes the box about 3 seconds after it appears,
                    // and Tick disposes the timer first so it fires only once.
                    Timer timer = new Timer { Interval = timeout };
                    timer.Tick += (s, e) => { timer.Dispose(); form.CloseForm(); };
                    form.Shown += (s, e) => timer.Start();
                }
                return form.ShowDialog(Form.ActiveForm);
            }
        }

        /// <summary>
        /// 不阻塞的提示
        /// </summary>
        public static void ShowTips(string text)
        {
            // The first open form serves as both the owner and the thread to marshal to; with no
            // open form, the tip is shown without an owner.
            Form owner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (owner != null && owner.InvokeRequired)
            {
                // From a worker thread, the call re-posts itself to the owner's UI thread and
                // returns without waiting.
                owner.BeginInvoke(new Action(() => ShowTips(text)));
                return;
            }
            new MessageBoxForm(text, "提 示", MessageBoxButtons.OK, MessageBoxIcon.Information) { IsShowDialog = false }.Show(owner);
        }
    }
}
