/*
 * Fills a grid with work orders, each with a count of its barcode packages and how many of them
 * are printed, and collects a batch code, a product, production and validity dates, a quantity and
 * a target folder. The OK button checks these inputs in turn, writes them into the shared
 * OrderManager.ExportModel and closes the dialog with OK; Cancel closes it without touching the
 * model. The quantity box is prefilled from that same model when the form loads. The validity date
 * follows the production date: it is set when the grid loads and again whenever the production
 * date changes.
 */
using HandyProcess;
using ICRSystem.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ICRSystem
{
    public partial class ExportDataForm: BaseForm
    {
        public ExportDataForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the owner's colour with alpha forced to 255, so the form is opaque even if the
        /// owner's colour is translucent, and falls back to a fixed green when there is no owner.
        /// The grid is loaded before the product list and the quantity prefill.
        /// </summary>
        private void ExportDataForm_Load(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.BackColor = Color.FromArgb(255, this.Owner.BackColor);
                this.BackgroundImage = this.Owner.BackgroundImage;
            }
            else
            {
                this.BackColor = Color.FromArgb(48, 166, 106);
            }
            LoadData("");
            MasterData.LoadProduct(this.dComboBoxProductInfo, "", 1);
            this.dTextBoxQuantity.Text = OrderManager.ExportModel.ExportQuantity.ToString();
        }

        /// <summary>
        /// Clears and rebuilds the columns on every call, so repeated loads don't add duplicate
        /// columns. Column order is relied on elsewhere: cell 0 is the hidden OrderSN, cell 1 is
        /// OrderNo and cell 2 is TotalQuantity.
        /// </summary>
        private void LoadData(string strWhere)
        {
            var list = Program.Manager.Select<WorkOrder>(strWhere);
            this.dGridListData.Columns.Clear();
            this.dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn
            {
                Name = "码包编号",
                DataPropertyName = "OrderSN",
                Width = 200,
                Visble = false,
            });
            this.dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn
            {
                Name = "码包名称",
                DataPropertyName = "OrderNo",
                Width = 350,
            });
            this.dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn
            {
                Name = "条码数量",
                DataPropertyName = "TotalQuantity",
                Width = 200
            });
            this.dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn
            {
                Name = "已导出数量",
                DataPropertyName = "PrintedQuantity",
                Width = 200
            });
            this.dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn
            {
                Name = "创建日期",
                DataPropertyName = "CreationDate",
                Width = 150
            });
            if (list != null)
            {
                List<object> rows = new List<object>();
                foreach (var item in list)
                {
                    // Runs two queries for each order, one counting every DataPackage whose
                    // Package equals the order's OrderSN and one counting only the printed ones;
                    // 500 packages with 120 printed would show 500 and 120.
                    var totalCount = Program.Manager.Instance.Select<DataPackage>().Where(a => a.Package == item.OrderSN).Count();
                    var printedCount = Program.Manager.Instance.Select<DataPackage>().Where(a => a.Package == item.OrderSN && a.Printed == true).Count();
                    // ProductCode and PlanNumber are carried in each row but have no column, so
                    // they are not shown.
                    rows.Add(new
                    {
                        item.OrderSN,
                        item.OrderNo,
                        item.ProductCode,
                        item.CreationDate,
                        item.PlanNumber,
                        TotalQuantity = totalCount,//条码数量
                        PrintedQuantity = printedCount,//已打印数量
                    });
                }
                this.dGridListData.DataSource = rows;
                // Validity is the production date plus three years minus one day, so the 10th of a
                // month gives the 9th of the same month three years on. It is only set when the
                // query returned a list.
                this.dDtpValidityDate.Value = this.dDtpProductDate.Value.AddYears(3).AddDays(-1);
            }
        }

        /// <summary>
        /// Each check shows a message and returns on the first failure, leaving the dialog open
        /// with DialogResult unset.
        /// </summary>
        private void DButtonOK_Click(object sender, EventArgs e)
        {
            if (this.dGridListData.SelectedItems == null || this.dGridListData.SelectedItems.Count == 0 || this.dGridListData.SelectedItem == null)
            {
                MessageBoxTips.Show("请选择一个码包！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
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
            if (this.dTextBoxQuantity.Text == "")
            {
                MessageBoxTips.Show("请输入导出数量！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.dTextBoxDirectoryPath.Text == "")
            {
                MessageBoxTips.Show("请输入导出目标文件夹！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The product text must hold at least one space; the part before the first space is
            // the key looked up, so "P01 Name" looks up "P01" and text with no space is rejected.
            string[] strs = this.dComboBoxProductInfo.Text.Split(' ');
            if (strs.Length <= 1)
            {
                MessageBoxTips.Show("请选择正确的产品信息！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ProductInfo product = MasterData.SelectProduct(strs[0]);
            if (product == null || product.Id == null)
            {
                MessageBoxTips.Show("选择的产品信息未找到数据！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Compares the full DateTime values, time of day included, so only exactly equal
            // values are refused.
            if(this.dDtpProductDate.Value == this.dDtpValidityDate.Value)
            {
                MessageBoxTips.Show("生产日期与有效日期不能为同一天！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // These model fields are written before the quantity is parsed, so they keep the new
            // values even when the parse below fails.
            OrderManager.ExportModel.SourcePackage = this.dGridListData.SelectedItem.Cells[0].Value.ToString();
            OrderManager.ExportModel.DirectoryPath = this.dTextBoxDirectoryPath.Text;
            OrderManager.ExportModel.BatchCode = this.dTextBoxBatchCode.Text;
            OrderManager.ExportModel.ProductCode = product.Id;
            OrderManager.ExportModel.ProductName = product.Name;
            OrderManager.ExportModel.ProductSpec = product.PackageSize;
            // Both dates are stored as "yyyy-MM-dd" strings, dropping the time of day.
            OrderManager.ExportModel.ProductDate = this.dDtpProductDate.Value.ToString("yyyy-MM-dd");
            OrderManager.ExportModel.ValidityDate = this.dDtpValidityDate.Value.ToString("yyyy-MM-dd");

            try
            {
                // Text that is not a number, or digits beyond the int range, throws here. In that
                // case the user is told and the dialog stays open.
                OrderManager.ExportModel.ExportQuantity = Convert.ToInt32(this.dTextBoxQuantity.Text);
            }
            catch (Exception)
            {
                MessageBoxTips.Show("请输入正确的导出数量！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        private void DButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns when no row is selected; otherwise reads cells 0 to 2 by their fixed column
        /// positions.
        /// </summary>
        private void DGridListData_Click(object sender, EventArgs e)
        {
            if (this.dGridListData.SelectedItems == null || this.dGridListData.SelectedItems.Count == 0 || this.dGridListData.SelectedItem == null)
            {
                return;
            }
            string order_sn = this.dGridListData.SelectedItem.Cells[0].Value.ToString();
            string order_no = this.dGridListData.SelectedItem.Cells[1].Value.ToString();
            string total_quantity = this.dGridListData.SelectedItem.Cells[2].Value.ToString();
        }

        private void DTextBoxPreprintQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Apart from Backspace, only the digits 0 to 9 are let through.
            if (e.KeyChar != (char)Keys.Back)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    // Marking the key handled stops it from reaching the text box.
                    e.Handled = true;
                }
            }
        }

        private void DDtpProductDate_ValueChanged(object sender, EventArgs e)
        {
            // Recomputes the validity date on every change, replacing any value the user picked by
            // hand.
            this.dDtpValidityDate.Value = this.dDtpProductDate.Value.AddYears(3).AddDays(-1);
        }

        private void DTextBoxDirectoryPath_Click(object sender, EventArgs e)
        {
            ///选择文件夹
            HandyModule.FolderSelectDialog folderDialog = new HandyModule.FolderSelectDialog();
            // The path text only changes when a folder is confirmed, so cancelling keeps the
            // previous path.
            if (folderDialog.ShowDialog())
            {
                this.dTextBoxDirectoryPath.Text = folderDialog.FileName;
            }
        }
    }
}
