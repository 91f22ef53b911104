/*
 * Main window that stacks five buttons and routes each one to a task: importing a code package
 * file, exporting an activation file after either an export dialog or an import dialog, and
 * opening the work-order or master-data dialogs. Import and both exports await InterfaceManager
 * and report the returned LoadingResult through ShowResult. The two export paths differ only in
 * which dialog runs first; both then pass the shared static OrderManager.ExportModel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace ICRSystem.Forms
{
    /// <summary>
    /// 主窗体：导入码包、导出激活文件、新建工单和基础数据维护
    /// </summary>
    public class MainForm : BaseForm
    {
        public MainForm()
        {
            BackColor = Color.FromArgb(48, 166, 106);
            ClientSize = new Size(520, 360);
            Font = new Font("微软雅黑", 12F);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ICRSystem";
            // The index sets both the vertical slot and the tab order. The fifth button (index 4)
            // sits at y = 30 + 4 × 62 = 278 and ends at 324, inside the 360-pixel client height.
            AddButton("导入码包", 0, DButtonImport_Click);
            AddButton("码包导出激活文件", 1, DButtonExportPackage_Click);
            AddButton("本地码包导出激活文件", 2, DButtonExportFile_Click);
            AddButton("新建工单", 3, DButtonOrder_Click);
            AddButton("基础数据维护", 4, DButtonMaster_Click);
        }

        /// <summary>
        /// Each 62-pixel step leaves a 16-pixel gap below the 46-pixel button, and Name runs from
        /// dButton0 to dButton4.
        /// </summary>
        private void AddButton(string text, int index, EventHandler click)
        {
            DSkinButton button = new DSkinButton
            {
                BaseColor = Color.FromArgb(48, 166, 106),
                ForeColor = Color.White,
                Location = new Point(110, 30 + index * 62),
                Name = "dButton" + index,
                Size = new Size(300, 46),
                TabIndex = index,
                Text = text
            };
            button.Click += click;
            Controls.Add(button);
        }

        /// <summary>
        /// 导入码包文件到数据库
        /// </summary>
        private async void DButtonImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog { Filter = "码包文件 (*.txt)|*.txt", Multiselect = false })
            {
                // Cancelling the file dialog returns without importing; otherwise the chosen path
                // goes to ImportPackage and its outcome is shown when the task finishes.
                if (fileDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                ShowResult(await InterfaceManager.ImportPackage(fileDialog.FileName));
            }
        }

        /// <summary>
        /// 从数据库码包导出激活文件
        /// </summary>
        private async void DButtonExportPackage_Click(object sender, EventArgs e)
        {
            using (ExportDataForm form = new ExportDataForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            // The dialog is already disposed at this point. The export reads the shared static
            // ExportModel rather than the form, and it runs only when the dialog returned OK.
            ShowResult(await InterfaceManager.ExportPackage(OrderManager.ExportModel));
        }

        /// <summary>
        /// 从本地码包文件导出激活文件
        /// </summary>
        private async void DButtonExportFile_Click(object sender, EventArgs e)
        {
            using (ImportDataForm form = new ImportDataForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            ShowResult(await InterfaceManager.ExportPackage(OrderManager.ExportModel));
        }

        private void DButtonOrder_Click(object sender, EventArgs e)
        {
            using (OrderInsertForm form = new OrderInsertForm())
            {
                // The dialog result is ignored, and the using block disposes the form once it
                // closes.
                form.ShowDialog(this);
            }
        }

        private void DButtonMaster_Click(object sender, EventArgs e)
        {
            using (MasterForm form = new MasterForm())
            {
                form.ShowDialog(this);
            }
        }

        private static void ShowResult(LoadingResult result)
        {
            MessageBoxTips.Show(result.Message, "消 息", MessageBoxButtons.OK, result.Success ? MessageBoxIcon.Information : MessageBoxIcon.Error);
        }
    }
}
