/*
 * Edit variant of the product dialog. The base constructor builds the controls, this constructor
 * fills them from an existing ProductInfo and locks the code, and Save writes the edited fields
 * back with MasterData.Update instead of inserting.
 */
using System;
using System.Windows.Forms;
using ICRSystem.Models;

namespace ICRSystem
{
    /// <summary>
    /// 产品信息修改
    /// </summary>
    public class ProductModifyForm : ProductInsertForm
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
            // This runs after the base constructor, so it replaces the designer's title and the
            // text boxes already exist.
            Text = "修改产品";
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
        /// 保存产品
        /// </summary>
        protected override bool Save()
        {
            if (string.IsNullOrWhiteSpace(productInfo.Id))
            {
                MessageBoxTips.Show("请填写产品代码！");
                return false;
            }

            // Fields are written into the passed-in object before Update, so the caller's instance
            // holds the edits even if the update fails. No duplicate check is made because the
            // code cannot change.
            productInfo.Name = dTextBoxName.Text;
            productInfo.PackageSize = dTextBoxPackageSize.Text;
            productInfo.RelationPackages = dTextBoxRelationPackages.Text;
            productInfo.Description = dTextBoxDescription.Text;
            if (!MasterData.Update(productInfo))
            {
                MessageBoxTips.Show("修改产品信息失败！" + productInfo.Id);
                return false;
            }
            return true;
        }
    }
}
