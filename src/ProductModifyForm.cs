using System;
using System.Windows.Forms;
using ICRSystem.Models;

namespace ICRSystem
{
    /// <summary>
    /// 产品信息修改
    /// </summary>
    public partial class ProductModifyForm : BaseForm
    {
        /// <summary>
        /// 正在修改的产品，OtherField1..5 等未显示的字段保持原值
        /// </summary>
        private readonly ProductInfo productInfo;

        /// <summary>
        /// 产品信息修改
        /// </summary>
        public ProductModifyForm(ProductInfo productInfo)
        {
            InitializeComponent();
            this.productInfo = productInfo;
            //产品代码是主键，修改时固定不变
            dTextBoxId.Text = productInfo.Id;
            dTextBoxId.Enabled = false;
            dTextBoxName.Text = productInfo.Name;
            dTextBoxPackageSize.Text = productInfo.PackageSize;
            dTextBoxRelationPackages.Text = productInfo.RelationPackages;
            dTextBoxDescription.Text = productInfo.Description;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void ProductModifyForm_Load(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                BackColor = System.Drawing.Color.FromArgb(255, Owner.BackColor);
                BackgroundImage = Owner.BackgroundImage;
            }
            else
            {
                BackColor = System.Drawing.Color.FromArgb(48, 166, 106);
            }
        }

        /// <summary>
        /// 保存产品
        /// </summary>
        private void DButtonSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(productInfo.Id))
            {
                MessageBoxTips.Show("请填写产品代码！");
                return;
            }

            productInfo.Name = dTextBoxName.Text;
            productInfo.PackageSize = dTextBoxPackageSize.Text;
            productInfo.RelationPackages = dTextBoxRelationPackages.Text;
            productInfo.Description = dTextBoxDescription.Text;
            if (!MasterData.Update(productInfo))
            {
                MessageBoxTips.Show("修改产品信息失败！" + productInfo.Id);
                return;
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消关闭
        /// </summary>
        private void DButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
