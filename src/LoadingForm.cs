/*
 * Runs a function that returns a LoadingResult on a thread-pool thread while a modal window with
 * no control box shows a message, then closes the window when the function finishes. The outcome
 * goes back to the caller as a task.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;

namespace ICRSystem
{
    /// <summary>
    /// 后台任务的结果：是否成功与提示消息
    /// </summary>
    public class LoadingResult
    {
        public bool Success { get; private set; }
        public string Message { get; private set; }

        public LoadingResult(bool success, string message)
        {
            Success = success;
            Message = message;
        }
    }

    /// <summary>
    /// 等待窗体：任务在后台线程运行时显示提示文字，完成后关闭并返回任务结果
    /// </summary>
    public class LoadingForm : BaseForm
    {
        public LoadingForm(string text)
        {
            DSkinLabel label = new DSkinLabel
            {
                AutoSize = false,
                Dock = DockStyle.Fill,
                Font = new Font("微软雅黑", 12F),
                Text = text,
                TextAlign = ContentAlignment.MiddleCenter
            };
            Controls.Add(label);
            ClientSize = new Size(360, 100);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "请等待";
        }

        public static Task<LoadingResult> ShowDialog(Func<LoadingResult> work, string text)
        {
            // Work starts before the form exists, so a fast task may already be finished before
            // Shown fires.
            Task<LoadingResult> task = Task.Run(work);
            using (LoadingForm form = new LoadingForm(text))
            {
                // The continuation is attached in Shown so the window handle exists for
                // BeginInvoke, which moves Close back to the UI thread; a task that has already
                // finished continues at once.
                form.Shown += (s, e) => task.ContinueWith(t => form.BeginInvoke(new Action(form.Close)));
                form.ShowDialog(Form.ActiveForm);
            }
            // The task is returned after the dialog closes; awaiting it yields the work's result
            // or rethrows its exception.
            return task;
        }
    }
}
