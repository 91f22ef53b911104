/*
 * Collects a batch code, a product, production and validity dates, a source package file and a
 * target folder in a dialog. On load it fills the product list and derives a default validity
 * date. The path boxes are filled from file and folder pickers opened by clicking them. Confirming
 * checks every field, resolves the product from the combo text, and only then writes all values
 * into the shared OrderManager.ExportModel and closes with OK.
 */
using DSkin.Forms;
using HandyModule;
using HandyProcess;
using System;
using System.Windows.Forms;

namespace ICRSystem
{
    public partial class ImportDataForm : BaseForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ImportDataForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void ImportDataForm_Load(object sender, EventArgs e)
        {
            // With an owner, its background colour is copied with alpha forced to 255, so the
            // dialog is opaque, and its background image is reused.
            if (this.Owner != null)
            {
                this.BackColor = System.Drawing.Color.FromArgb(255, this.Owner.BackColor);
                this.BackgroundImage = this.Owner.BackgroundImage;
            }
            else
            {
                this.BackColor = System.Drawing.Color.FromArgb(48, 166, 106);
            }

            // Fills the combo; the OK handler later expects its text to start with the product
            // code followed by a space.
            MasterData.LoadProduct(this.dComboBoxProductInfo);
            // Default validity is production date plus three years minus one day: the 10th of a
            // month gives the 9th of that month three years later.
            this.dDtpValidityDate.Value = this.dDtpProductDate.Value.AddYears(3).AddDays(-1);
        }

        /// <summary>
        /// 确认按键
        /// </summary>
        private void DButtonOK_Click(object sender, EventArgs e)
        {
            // Checks run in order; the first empty field shows a message and returns, leaving the
            // dialog open.
            if (this.dTextBoxBatchCode.Text == "")
            {
                MessageBoxTips.Show("请输入批次编号！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.dComboBoxProductInfo.Text == "")
            {
                MessageBoxTips.Show("请选择产品信息！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.dTextBoxPackage.Text == "")
            {
                MessageBoxTips.Show("请选择导入码包路径！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.dTextBoxDirectoryPath.Text == "")
            {
                MessageBoxTips.Show("请输入导出目标文件夹！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //产品信息
            string[] text = this.dComboBoxProductInfo.Text.Split(' ');
            // Text without a space splits into one element and is rejected; otherwise text[0] is
            // the code looked up below.
            if (text.Length <= 1)
            {
                MessageBoxTips.Show("请选择正确的产品信息！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var product = MasterData.SelectProduct(text[0]);
            if (product == null || product.Id == null)
            {
                MessageBoxTips.Show("选择的产品信息未找到数据！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //生产日期
            if (this.dDtpProductDate.Value == this.dDtpValidityDate.Value)
            {
                MessageBoxTips.Show("生产日期与有效日期不能为同一天！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //操作参数
            OrderManager.ExportModel.SourcePackage = this.dTextBoxPackage.Text;
            OrderManager.ExportModel.DirectoryPath = this.dTextBoxDirectoryPath.Text;

            OrderManager.ExportModel.BatchCode = this.dTextBoxBatchCode.Text;
            OrderManager.ExportModel.ProductCode = product.Id;
            OrderManager.ExportModel.ProductName = product.Name;
            OrderManager.ExportModel.ProductSpec = product.PackageSize;
            // Dates are stored as yyyy-MM-dd strings.
            OrderManager.ExportModel.ProductDate = this.dDtpProductDate.Value.ToString("yyyy-MM-dd");
            OrderManager.ExportModel.ValidityDate = this.dDtpValidityDate.Value.ToString("yyyy-MM-dd");
            OrderManager.ExportModel.ExportQuantity = -1;

            // Setting DialogResult closes a dialog shown with ShowDialog, and the caller can then
            // read ExportModel.
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// 取消按键
        /// </summary>
        private void DButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 生产日期改变
        /// </summary>
        private void DDtpProductDate_ValueChanged(object sender, EventArgs e)
        {
            // Overwrites any manually chosen validity date each time the production date changes.
            this.dDtpValidityDate.Value = this.dDtpProductDate.Value.AddYears(3).AddDays(-1);
        }

        /// <summary>
        /// 选择目标文件夹
        /// </summary>
        private void DTextBoxDirectoryPath_Click(object sender, EventArgs e)
        {
            FolderSelectDialog folder = new FolderSelectDialog();
            // The text changes only when the dialog returns true, so cancelling keeps the previous
            // path.
            if (folder.ShowDialog())
            {
                this.dTextBoxDirectoryPath.Text = folder.FileName;
            }
        }

        /// <summary>
        /// 选择码包文件
        /// </summary>
        private void DTextBoxPackage_Click(object sender, EventArgs e)
        {
            // Restricts the choice to a single .txt file.
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog
            {
                Filter = "码包文件 (*.txt)|*.txt",
                Multiselect = false
            };
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.dTextBoxPackage.Text = fileDialog.FileName;
            }
        }
    }
}
