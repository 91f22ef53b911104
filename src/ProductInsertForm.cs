/*
 * Dialog that collects product fields and inserts a new ProductInfo through MasterData. The save
 * button calls the virtual Save, and only a true return sets DialogResult to OK and closes the
 * dialog. ProductModifyForm reuses the same layout and overrides Save.
 */
using System;
using System.Windows.Forms;
using ICRSystem.Models;

namespace ICRSystem
{
    /// <summary>
    /// 产品信息添加
    /// </summary>
    public partial class ProductInsertForm : BaseForm
    {
        /// <summary>
        /// 产品信息添加
        /// </summary>
        public ProductInsertForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void ProductInsertForm_Load(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                // Alpha is forced to 255 so the owner's colour is copied fully opaque; without an
                // owner, the main window's green is used.
                BackColor = System.Drawing.Color.FromArgb(255, Owner.BackColor);
                BackgroundImage = Owner.BackgroundImage;
            }
            else
            {
                BackColor = System.Drawing.Color.FromArgb(48, 166, 106);
            }
        }

        /// <summary>
        /// 保存按键：只有保存成功才返回 OK，失败时窗体保持打开
        /// </summary>
        private void DButtonSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 保存，成功时返回 true
        /// </summary>
        protected virtual bool Save()
        {
            // Only the code is trimmed, so a code of spaces counts as empty, while the other
            // fields are stored exactly as typed.
            string id = dTextBoxId.Text.Trim();
            if (id == "")
            {
                MessageBoxTips.Show("请填写产品代码！");
                return false;
            }
            //产品代码是主键，不能重复
            if (MasterData.SelectProduct(id) != null)
            {
                MessageBoxTips.Show("此产品代码已经存在产品表中！" + id);
                return false;
            }

            ProductInfo productInfo = new ProductInfo()
            {
                Id = id,
                Name = dTextBoxName.Text,
                PackageSize = dTextBoxPackageSize.Text,
                RelationPackages = dTextBoxRelationPackages.Text,
                Description = dTextBoxDescription.Text,
            };
            // A false return from Insert keeps the dialog open so the user can try again.
            if (!MasterData.Insert(productInfo))
            {
                MessageBoxTips.Show("新增产品信息失败！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 取消关闭
        /// </summary>
        private void DButtonCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog without saving.
            DialogResult = DialogResult.Cancel;
        }
    }
}
