/*
 * Creates a new work order. The constructor generates a serial number and fills the product list,
 * and the Load handler copies colors from the owning form. The save handler checks the fields,
 * rejects duplicate order numbers or serials, and looks up the chosen product before inserting the
 * record. Every failed check shows a message and leaves the form open.
 */
using System;
using System.Windows.Forms;
using HandyProcess;
using ICRSystem.Models;

namespace ICRSystem
{

    /// <summary>
    /// 生产工单添加
    /// </summary>
    public partial class OrderInsertForm : BaseForm
    {
        /// <summary>
        /// 生产工单添加
        /// </summary>
        public OrderInsertForm()
        {
            // The serial is a GUID in upper case with its hyphens removed, which gives 32 hex
            // characters; it is only checked for uniqueness on save.
            InitializeComponent();
            //自动分配一个单号
            dTextBoxOrderSN.Text = Guid.NewGuid().ToString().ToUpper().Replace("-", "");
            //加载产品
            MasterData.LoadProduct(dComboBoxProductInfo, "", 1);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void OrderInsertForm_Load(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                // FromArgb(255, color) keeps the owner's RGB values but forces full opacity.
                BackColor = System.Drawing.Color.FromArgb(255, Owner.BackColor);
                BackgroundImage = Owner.BackgroundImage;
            }
            else
            {
                BackColor = System.Drawing.Color.FromArgb(48, 166, 106);
            }
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        private void DButtonSave_Click(object sender, EventArgs e)
        {
            // Only exactly empty text is rejected; input made only of spaces passes this check.
            if (dTextBoxOrderNo.Text == "" || dTextBoxBatchNo.Text == "" || dComboBoxProductInfo.Text == "")
            {
                MessageBoxTips.Show("请填写正确的工单信息！");
                return;
            }
            // Each duplicate check counts matching rows in the WorkOrder table, so a repeated
            // order number or serial stops the save before anything is inserted.
            if (Program.Manager.Instance.Select<WorkOrder>().Where(a => a.OrderNo == dTextBoxOrderNo.Text).Count() > 0)
            {
                MessageBoxTips.Show("此生产工单已经存在工单表中！" + dTextBoxOrderNo.Text);
                return;
            }

            if (Program.Manager.Instance.Select<WorkOrder>().Where(a => a.OrderSN == dTextBoxOrderSN.Text).Count() > 0)
            {
                MessageBoxTips.Show("此工单序列已经存在工单表中,请退出此窗体重新进入！" + dTextBoxOrderSN.Text);
                return;
            }

            // The combo text should be a code, a space, then more text; for example "P001 Widget"
            // splits into ["P001", "Widget"] and "P001" is used for the lookup, while text with no
            // space gives one element and is rejected.
            string[] productArray = dComboBoxProductInfo.Text.Split(' ');
            if (productArray.Length <= 1)
            {
                MessageBoxTips.Show("请选择正确的产品信息！");
                return;
            }
            ProductInfo productModel = MasterData.SelectProduct(productArray[0]);
            if (productModel == null || productModel.Id == null)
            {
                MessageBoxTips.Show("选择的产品信息未找到数据！");
                return;
            }

            //绑定工单信息
            WorkOrder workOrder = new WorkOrder()
            {
                OrderSN = dTextBoxOrderSN.Text,
                OrderNo = dTextBoxOrderNo.Text,
                BatchNo = dTextBoxBatchNo.Text,
                ProductCode = productModel.Id,
                ProductName = productModel.Name,
                PackingRatio = productModel.RelationPackages,
                CreationDate = DateTime.Now,
                ProduceDate = DateTime.Now,
                ExpiredDate = DateTime.Now,
                ProduceType = 0,
                PlanNumber = 10000,
                OrderState = 0,
                HandleCount = 0,
                CompanyCode = Program.Parameter.CompanyCode,
                FactoryCode = Program.Parameter.FactoryCode,
                ShopCode = Program.Parameter.ShopCode,
                LineCode = Program.Parameter.LineCode,
                TeamCode = "",
                OtherAttribute = "",
            };
            // A result of zero or less is treated as failure.
            if (Program.Manager.Insert(workOrder) <= 0)
            {
                MessageBoxTips.Show("新增生产工单信息失败！");
                return;
            }

            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消关闭
        /// </summary>
        private void DButtonCancel_Click(object sender, EventArgs e)
        {
            // The cancel button's DialogResult is None in the designer, so it is set here to close
            // the dialog.
            DialogResult = DialogResult.Cancel;
        }
    }
}
