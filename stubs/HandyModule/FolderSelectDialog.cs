// Stand-in for HandyModule.FolderSelectDialog (the maker's folder picker), built on the WinForms
// FolderBrowserDialog.
using System.Windows.Forms;

namespace HandyModule
{
    public class FolderSelectDialog
    {
        /// <summary>The chosen folder after ShowDialog returned true.</summary>
        public string FileName { get; private set; }

        /// <summary>True when a folder was chosen, false when cancelled.</summary>
        public bool ShowDialog()
        {
            using (var dialog = new FolderBrowserDialog { ShowNewFolderButton = true })
            {
                if (!string.IsNullOrEmpty(FileName)) dialog.SelectedPath = FileName;
                if (dialog.ShowDialog(Form.ActiveForm) == DialogResult.OK && !string.IsNullOrEmpty(dialog.SelectedPath))
                {
                    FileName = dialog.SelectedPath;
                    return true;
                }
                return false;
            }
        }
    }
}
