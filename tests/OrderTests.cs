/*
 * Exercises the work-order path: entering orders by dialog, importing barcode text files through
 * InterfaceManager.ImportPackage, and exporting chosen codes to XML activation files. The
 * constructor runs before each test (xUnit makes a new instance per test) and stores product P1
 * plus the production and company codes. The order dialog is expected to copy the product and
 * company code into the order, and the export file name carries the production code.
 * ExportDataForm or ImportDataForm is confirmed first, and InterfaceManager.ExportPackage then
 * runs from OrderManager.ExportModel, so the dialog's choices reach the export through that shared
 * model.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DSkin.Controls;
using ICRSystem.Models;
using Xunit;

namespace ICRSystem.Tests
{
    public class OrderTests : TestBase
    {
        public OrderTests()
        {
            MasterData.Insert(new ProductInfo { Id = "P1", Name = "绿茶", PackageSize = "10盒", RelationPackages = "1:10" });
            Program.Parameter.ProductionCode = "PC";
            Program.Parameter.CompanyCode = "C01";
        }

        /// <summary>
        /// Blocks until the task ends and returns its LoadingResult. A failure inside the task is
        /// rethrown as the original exception, not wrapped in an AggregateException.
        /// </summary>
        static LoadingResult Run(System.Threading.Tasks.Task<LoadingResult> task) => task.GetAwaiter().GetResult();

        /// <summary>
        /// The product combo is set through its text; the tests show that "P1 绿茶" is accepted and
        /// the bare code "P1" is refused.
        /// </summary>
        static void Fill(OrderInsertForm form, string orderNo, string batchNo, string product)
        {
            Field<Control>(form, "dTextBoxOrderNo").Text = orderNo;
            Field<Control>(form, "dTextBoxBatchNo").Text = batchNo;
            Field<Control>(form, "dComboBoxProductInfo").Text = product;
        }

        [Fact]
        public void NewWorkOrderIsSavedWithItsProduct()
        {
            using (var form = new OrderInsertForm())
            {
                Fill(form, "WO1", "B1", "P1 绿茶");
                Click(form, "DButtonSave_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            WorkOrder order = Program.Manager.Select<WorkOrder>().Single();
            Assert.Equal(("WO1", "B1", "P1", "绿茶", "1:10", "C01"), (order.OrderNo, order.BatchNo, order.ProductCode, order.ProductName, order.PackingRatio, order.CompanyCode));
        }

        [Fact]
        public void WorkOrderWithoutOrderNoOrBatch_WithAStoredOrderNo_OrWithoutProductCodeIsRefused()
        {
            // WO1 is stored directly so the dialog's duplicate check has a match. Each refusal
            // must show exactly its one message, and no order may be added.
            Program.Manager.Insert(new WorkOrder { OrderSN = "SN0", OrderNo = "WO1" });
            using (var form = new OrderInsertForm())
            {
                Fill(form, "", "B1", "P1 绿茶");
                Assert.Equal(new[] { "请填写正确的工单信息！" }, Messages(() => Click(form, "DButtonSave_Click")));
                Fill(form, "WO2", "", "P1 绿茶");
                Assert.Equal(new[] { "请填写正确的工单信息！" }, Messages(() => Click(form, "DButtonSave_Click")));
                Fill(form, "WO1", "B1", "P1 绿茶");
                Assert.Equal(new[] { "此生产工单已经存在工单表中！WO1" }, Messages(() => Click(form, "DButtonSave_Click")));
                Fill(form, "WO2", "B1", "P1");
                Assert.Equal(new[] { "请选择正确的产品信息！" }, Messages(() => Click(form, "DButtonSave_Click")));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Single(Program.Manager.Select<WorkOrder>());
        }

        /// <summary>
        /// The file codes_a.txt under folder P1 must give an order with OrderNo codes_a.txt,
        /// ProductCode P1 and PlanNumber 3 (one per line). Its barcodes are stored as DataPackage
        /// rows whose Package is the order's OrderSN. Importing the same file again fails with
        /// 该批数据已经导入; an empty .txt and a .csv are refused too, so the package count stays 3.
        /// </summary>
        [Fact]
        public void CodeFileIsImportedOnce_EmptyAndNonTextFilesAreRefused()
        {
            string file = WriteFile("P1/codes_a.txt", "C1", "C2", "C3");
            LoadingResult result = Run(InterfaceManager.ImportPackage(file));
            Assert.True(result.Success, result.Message);
            WorkOrder order = Program.Manager.Select<WorkOrder>().Single();
            Assert.Equal(("codes_a.txt", "P1", 3), (order.OrderNo, order.ProductCode, order.PlanNumber));
            Assert.Equal(new[] { "C1", "C2", "C3" }, Program.Manager.Select<DataPackage>(a => a.Package == order.OrderSN).Select(a => a.Barcode).OrderBy(a => a));

            result = Run(InterfaceManager.ImportPackage(file));
            Assert.False(result.Success);
            Assert.Contains("该批数据已经导入", result.Message);
            Assert.False(Run(InterfaceManager.ImportPackage(WriteFile("P1/empty.txt"))).Success);
            Assert.False(Run(InterfaceManager.ImportPackage(WriteFile("P1/codes.csv", "C9"))).Success);
            Assert.Equal(3, Program.Manager.Select<DataPackage>().Count);
        }

        /// <summary>
        /// Collects the traceCode attribute of every Code element anywhere in the document, in
        /// document order.
        /// </summary>
        static string[] TraceCodes(string file)
        {
            var doc = new XmlDocument();
            doc.Load(file);
            return doc.SelectNodes("//Code").Cast<XmlElement>().Select(e => e.GetAttribute("traceCode")).ToArray();
        }

        /// <summary>
        /// Expected export file name: production code PC, today's date as yyMMdd and a three-digit
        /// sequence, so number 2 ends in 002.xml.
        /// </summary>
        string ActivationFile(int number = 1) => Path.Combine(Folder, $"BatchActive_PC{DateTime.Now:yyMMdd}{number:000}.xml");

        [Fact]
        public void StoredPackageExportsTheAskedCodesAndMarksThemExported()
        {
            // Each code is written with the Lv1ReplaceURL prefix, while the exported traceCodes
            // must match ^C[1-5]$, so the prefix is expected to be removed on export.
            string url = Program.Parameter.Lv1ReplaceURL;
            Run(InterfaceManager.ImportPackage(WriteFile("P1/pack.txt", url + "C1", url + "C2", url + "C3", url + "C4", url + "C5")));
            using (var form = new ExportDataForm())
            {
                Click(form, "ExportDataForm_Load");
                var grid = Field<DSkinGridList>(form, "dGridListData");
                // Cells 1 to 3 of the first row hold the package name and two long counts: 5 codes
                // in all and 0 exported so far.
                Assert.Equal(new object[] { "pack.txt", 5L, 0L }, new[] { 1, 2, 3 }.Select(i => grid.Rows[0].Cells[i].Value));
                grid.SelectedIndex = 0;
                Field<Control>(form, "dComboBoxProductInfo").Text = "P1 绿茶";
                Field<Control>(form, "dTextBoxQuantity").Text = "3";
                Field<Control>(form, "dTextBoxDirectoryPath").Text = Folder;
                // Confirming without a batch code is refused with one message before the export
                // model is accepted.
                Assert.Equal(new[] { "请输入批次编号！" }, Messages(() => Click(form, "DButtonOK_Click")));
                Field<Control>(form, "dTextBoxBatchCode").Text = "BATCH1";
                Click(form, "DButtonOK_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            LoadingResult result = Run(InterfaceManager.ExportPackage(OrderManager.ExportModel));
            Assert.True(result.Success, result.Message);
            Assert.Equal(3, TraceCodes(ActivationFile()).Length);
            Assert.All(TraceCodes(ActivationFile()), code => Assert.Matches("^C[1-5]$", code));
            var batch = (XmlElement)new XmlDocument().Also(d => d.Load(ActivationFile())).SelectSingleNode("//Batch");
            Assert.Equal(("BATCH1", DateTime.Now.ToString("yyyy-MM-dd")), (batch.GetAttribute("batchCode"), batch.GetAttribute("productDate")));

            // Reopening the form reloads the grid, which now shows 3 exported codes.
            using (var form = new ExportDataForm())
            {
                Click(form, "ExportDataForm_Load");
                Assert.Equal(3L, Field<DSkinGridList>(form, "dGridListData").Rows[0].Cells[3].Value);
            }
            // Asking again for 3 codes when only 2 are left must fail and leave those 2 unmarked.
            result = Run(InterfaceManager.ExportPackage(OrderManager.ExportModel));
            Assert.False(result.Success);
            Assert.Equal(2, Program.Manager.Select<DataPackage>(a => !a.Printed).Count);

            // Quantity 0 exports all remaining codes: the 2 left go into a second file numbered
            // 002, and file 001 still holds its 3.
            OrderManager.ExportModel.ExportQuantity = 0;
            Assert.Equal("导出成功;共导出1份文件", Run(InterfaceManager.ExportPackage(OrderManager.ExportModel)).Message);
            Assert.Equal(2, TraceCodes(ActivationFile(2)).Length);
            Assert.Equal(3, TraceCodes(ActivationFile()).Length);
            Assert.Empty(Program.Manager.Select<DataPackage>(a => !a.Printed));
        }

        /// <summary>
        /// ImportDataForm exports from a local text file path instead of a stored package, and
        /// every line must appear in file order.
        /// </summary>
        [Fact]
        public void LocalCodeFileExportsAllItsCodes()
        {
            string file = WriteFile("local/codes.txt", "L1", "L2", "L3", "L4");
            using (var form = new ImportDataForm())
            {
                Click(form, "ImportDataForm_Load");
                Field<Control>(form, "dTextBoxBatchCode").Text = "BATCH2";
                Field<Control>(form, "dComboBoxProductInfo").Text = "P1 绿茶";
                Field<Control>(form, "dTextBoxPackage").Text = file;
                Field<Control>(form, "dTextBoxDirectoryPath").Text = Folder;
                Click(form, "DButtonOK_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.True(Run(InterfaceManager.ExportPackage(OrderManager.ExportModel)).Success);
            Assert.Equal(new[] { "L1", "L2", "L3", "L4" }, TraceCodes(ActivationFile()));
        }
    }

    /// <summary>
    /// Also runs an action on the document and returns the same document, so Load can be chained
    /// inside a single expression.
    /// </summary>
    static class XmlDocumentExtensions
    {
        public static XmlDocument Also(this XmlDocument doc, Action<XmlDocument> action) { action(doc); return doc; }
    }
}
