/*
 * Imports barcode text files into the database as a new package with a matching work order, and
 * exports codes from a database package or a local text file as batch-activation XML files. Both
 * methods hand their work to LoadingForm.ShowDialog with a wait message, and they turn every
 * exception into a failed LoadingResult instead of throwing. The two methods meet through the
 * package id. Import stamps each row with it, and export selects unprinted rows by it and then
 * marks the exported rows as printed. ExportModel carries the export request.
 */
using HandyModule;
using HandyProcess;
using ICRSystem.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;

namespace ICRSystem
{
    public class InterfaceManager
    {
        /// <summary>
        /// 根据文件名 获得 批次 订单属性
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public async static Task<LoadingResult> ImportPackage(string filePath)
        {
            return await LoadingForm.ShowDialog(() =>
            {
                try
                {
                    // This 17-digit yyyyMMddHHmmssfff string is the package id written on every
                    // imported row and the work order's OrderSN.
                    String package = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                    //1 取文件名和文件所属产品编码
                    FileInfo fileInfo = new FileInfo(filePath);
                    String FileName = Path.GetFileNameWithoutExtension(filePath);
                    string productionCode = fileInfo.Directory.Name;
                    //如果是txt文件
                    if (fileInfo.Extension == ".txt")
                    {
                        if (!File.Exists(filePath))
                        {
                            return new LoadingResult(false, "码包文件不存在:" + filePath);
                        }
                        var values = File.ReadAllLines(filePath);
                        if (values != null && values.Length > 0)
                        {
                            // The first duplicate check looks only at the file's first barcode. If
                            // that barcode already exists in any package, the whole file is
                            // rejected before anything is written.
                            if (Program.Manager.Instance.Select<DataPackage>().Where(a => a.Barcode == values[0]).Count() > 0)
                            {
                                RecordManager.LogInformation($"{FileName}检测异常,该批数据已经导入！");
                                return new LoadingResult(false, $"{FileName}检测异常,该批数据已经导入！");
                            }
                            var dataItems = new List<DataPackage>();
                            foreach (var item in values)
                            {
                                DataPackage dataItem = new DataPackage();
                                dataItem.Barcode = item;
                                dataItem.Package = package;
                                dataItem.ImportTime = DateTime.Now;
                                dataItem.Printed = false;
                                dataItems.Add(dataItem);
                            }

                            // The work order is built before the insert so its BatchNo can be
                            // checked. Its placeholder fields are fixed defaults, while PlanNumber
                            // and possibly ProductCode are filled in after the barcodes are
                            // inserted.
                            WorkOrder workOrder = new WorkOrder()
                            {
                                OrderSN = package,
                                OrderNo = fileInfo.Name,
                                BatchNo = fileInfo.Name,
                                ProductCode = productionCode,
                                ProductName = productionCode,
                                PackingRatio = "",
                                CreationDate = DateTime.Now,
                                ProduceDate = DateTime.Now,
                                ExpiredDate = DateTime.Now,
                                ProduceType = 0,
                                PlanNumber = 0,
                                OrderState = 0,
                                HandleCount = 0,
                                CompanyCode = "",
                                FactoryCode = "",
                                ShopCode = "",
                                LineCode = "",
                                TeamCode = "",
                                OtherAttribute = "",
                            };
                            // The second duplicate check uses the file name. A file imported
                            // before under the same name is rejected even if its barcodes differ.
                            if (Program.Manager.Instance.Select<WorkOrder>().Where(a => a.BatchNo == workOrder.BatchNo).Count() > 0)
                            {
                                RecordManager.LogInformation($"{FileName}检测异常,该批数据已经导入！");
                                return new LoadingResult(false, $"{FileName}检测异常,该批数据已经导入！");
                            }
                            // This is the row count reported by the insert. The work order is
                            // written only when it is positive, so a failed insert leaves no work
                            // order behind.
                            int result = Program.Manager.Insert<DataPackage>(dataItems);
                            //查看文件名是否符合要求 (合作方)名称_产品名称_产品等级(合格、不合格)_批次号_有效期_规格.txt
                            if (result > 0)
                            {
                                //获取批次号中的产品编码
                                String[] FileNames = fileInfo.Name.Split('_');
                                // fileInfo.Name still has its extension. So "A_B_C_D_E_F_G.txt"
                                // splits into seven parts and sets ProductCode to "A", while any
                                // other part count keeps the folder name.
                                if (FileNames != null && FileNames.Length == 7)
                                {
                                    workOrder.ProductCode = FileNames[0];
                                }
                                // PlanNumber records how many barcodes the insert reported.
                                workOrder.PlanNumber = result;
                                Program.Manager.Insert<WorkOrder>(workOrder);
                                RecordManager.LogInformation($"{FileName}-{workOrder.OrderSN}导入成功;数量:{result}");
                                return new LoadingResult(true, $"{FileName}-{workOrder.OrderSN}导入成功;数量:{result}");
                            }
                            else
                            {
                                RecordManager.LogInformation($"{FileName}-{workOrder.OrderSN}导入成功;导入的码数量[{result}]与文件中码数量[{dataItems.Count}]不一致;");
                                return new LoadingResult(false, $"{FileName}-{workOrder.OrderSN}导入成功;导入的码数量[{result}]与文件中码数量[{dataItems.Count}]不一致;");
                            }
                        }
                        else
                        {
                            // Reached when the file has no lines; an empty file is refused instead
                            // of producing an empty work order.
                            return new LoadingResult(false, $"{fileInfo.Name}-{productionCode}检测异常,该码包文件不存在数据！");
                        }
                    }
                    else
                    {
                        return new LoadingResult(false, $"{fileInfo.Name}-{productionCode}文件类型不支持导入！");
                    }
                }
                catch (Exception ex)
                {
                    return new LoadingResult(false, $"导入码包文件出现异常:{ex.Message}");
                }
            }, "正在导入码包文件,请等待..");
        }

        /// <summary>
        /// 根据原始码包导出溯源码包
        /// </summary>
        /// <param name="model"></param>
        public async static Task<LoadingResult> ExportPackage(ExportModel model)
        {
            //1 根据码包编 获取 码包，
            //2 根据配置 生成模板
            //3 导出文件
            return await LoadingForm.ShowDialog(() =>
            {
                try
                {
                    // A local .txt path is read whole, and anything else is treated as a package
                    // id in the database. Only a database source has its rows marked Printed
                    // afterwards. That marking matches rows by barcode alone, so those codes are
                    // skipped by later exports.
                    String[] codes;
                    //如果是本地码包
                    if (model.SourcePackage.IsValidFilePath())
                    {
                        //检查文件是否存在
                        FileInfo fileInfo = new FileInfo(model.SourcePackage);
                        if (fileInfo.Extension == ".txt")
                        {
                            if (!File.Exists(model.SourcePackage))
                            {
                                return new LoadingResult(false, "码包文件不存在:" + model.SourcePackage);
                            }
                            codes = File.ReadAllLines(model.SourcePackage);
                        }
                        else
                        {
                            return new LoadingResult(false, "码包文件后缀有误:" + model.SourcePackage);
                        }
                    }
                    //数据库码包
                    else
                    {
                        // Only rows not yet printed are taken, capped at ExportQuantity when it is
                        // positive. A zero or negative quantity takes them all.
                        codes = Program.Manager.Select<DataPackage>(a => a.Package == model.SourcePackage && a.Printed == false).Take(model.ExportQuantity > 0 ? model.ExportQuantity : int.MaxValue).Select(a => a.Barcode).ToArray();
                    }
                    //如果指定导出数量大于0
                    if (model.ExportQuantity > 0)
                    {
                        //如果指定导出数量和包码的实际数量不匹配
                        if (codes.Length != model.ExportQuantity)
                        {
                            // The count must match exactly. With ExportQuantity 500 and only 480
                            // unprinted rows, or with a local file of 520 lines, nothing is
                            // exported.
                            RecordManager.LogInformation("选择的码包可用数据不满足需要导出的数量！");
                            return new LoadingResult(false, "选择的码包可用数据不满足需要导出的数量！");
                        }
                    }

                    //2 根据配置 生成模板
                    #region 根据配置生成模板

                    //批次激活的时间
                    DateTime now = DateTime.Now;
                    //导出的第几个包
                    int num = 0;
                    // The name is BatchActive_ plus the configured production code, yyMMdd and the
                    // number padded to three digits. For example, production code P1 and number 7
                    // give BatchActive_P1<yyMMdd>007.xml in the chosen folder.
                    string FileNameOf(int number) => Path.Combine(model.DirectoryPath, $"BatchActive_{Program.Parameter.ProductionCode}{now.ToString("yyMMdd")}{number.ToString().PadLeft(3, '0')}.xml");
                    //同一天已导出的文件不覆盖，序号接着已有的文件往下排
                    while (File.Exists(FileNameOf(num + 1)))
                    {
                        // If files 001 and 002 already exist for today, num stops at 2 and this
                        // export starts at 003; the scan stops at the first missing number.
                        num++;
                    }
                    // Kept so the final message counts only the files written by this call.
                    int existing = num;

                    // One document is reused for every output file. Only the Codes children change
                    // between saves, so each file repeats the same header and batch attributes.
                    XmlDocument doc = new XmlDocument();
                    XmlElement docElement = doc.CreateElement("Document");
                    docElement.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    docElement.SetAttribute("xsi", "批次激活XML Schema-3.0.xsd");
                    docElement.SetAttribute("License", "License");
                    doc.AppendChild(docElement);

                    XmlElement Events = doc.CreateElement("Events");
                    Events.SetAttribute("version", "3.0");
                    docElement.AppendChild(Events);

                    XmlElement Event = doc.CreateElement("Event");
                    Event.SetAttribute("name", "BatchActive");
                    Events.AppendChild(Event);


                    XmlElement Relation = doc.CreateElement("Relation");
                    Relation.SetAttribute("productCode", model.ProductCode);
                    Relation.SetAttribute("packRule", "1");
                    Relation.SetAttribute("packSpec", model.ProductSpec);
                    Event.AppendChild(Relation);

                    XmlElement Batch = doc.CreateElement("Batch");
                    Batch.SetAttribute("batchCode", model.BatchCode);
                    Batch.SetAttribute("productDate", model.ProductDate);
                    Batch.SetAttribute("validityDate", model.ValidityDate);
                    Batch.SetAttribute("productionBase", Program.Parameter.ProductionBase);
                    Batch.SetAttribute("productLine", Program.Parameter.ProductLine);
                    Batch.SetAttribute("manager", Program.Parameter.Manager);
                    Batch.SetAttribute("checkUser", Program.Parameter.CheckUser);
                    Batch.SetAttribute("checkReport", Program.Parameter.CheckReport);
                    Relation.AppendChild(Batch);

                    XmlElement Codes = doc.CreateElement("Codes");
                    Batch.AppendChild(Codes);

                    foreach (var item in codes)
                    {
                        XmlElement Code = doc.CreateElement("Code");
                        // Every occurrence of the configured Lv1ReplaceURL text is removed from
                        // the code before it is written.
                        Code.SetAttribute("traceCode", item.Replace(Program.Parameter.Lv1ReplaceURL, ""));
                        Code.SetAttribute("packLayer", "1");
                        Codes.AppendChild(Code);
                        //如果包含十万个
                        if (Codes.ChildNodes.Count >= 100000)
                        {
                            // Each file holds at most 100000 codes. For example, 250000 codes give
                            // files of 100000 and 100000 here, then 50000 written after the loop.
                            num++;
                            //文件名后缀为递增三位数
                            string fileName = FileNameOf(num);
                            doc.Save(fileName);
                            DebugHelper.WriteLine("正在导出:" + fileName);
                            // Clearing the Codes children lets the next file start empty while the
                            // rest of the tree is kept.
                            Codes.RemoveAll();
                        }
                    }
                    //如果剩余不足十万个，则单独导出
                    if (Codes.ChildNodes.Count > 0)
                    {
                        // This writes the remainder. When the code count is zero or an exact
                        // multiple of 100000, nothing is left and no extra file is written.
                        num++;
                        string fileName = FileNameOf(num);
                        doc.Save(fileName);
                        DebugHelper.WriteLine("正在导出:" + fileName);
                        Codes.RemoveAll();
                    }
                    #endregion

                    //如果不等于本地码包
                    if (!model.SourcePackage.IsValidFilePath())
                    {
                        //回找原始码 标记 为已补打
                        Program.Manager.Instance.Update<DataPackage>()
                                                 .Set(a => a.Printed, true)
                                                 .Where(a => codes.Contains(a.Barcode))
                                                 .ExecuteAffrows();
                    }
                    // num - existing is the number of files this call wrote; for example, 5 - 2 =
                    // 3.
                    RecordManager.LogInformation($"导出成功;共导出{num - existing}份文件");
                    return new LoadingResult(true, $"导出成功;共导出{num - existing}份文件");
                }
                catch (Exception ex)
                {
                    return new LoadingResult(false, $"导入码包文件出现异常:{ex.Message}");
                }
            }, "正在导出激活文件,请等待..");
        }
    }

    /// <summary>
    /// SourcePackage is either a local .txt path or a package id, and DirectoryPath is the output
    /// folder. The product, batch and date strings are written into the XML as given. A positive
    /// ExportQuantity both caps the selection and must equal the code count.
    /// </summary>
    public class ExportModel
    {
        public String SourcePackage { get; set; }
        public String DirectoryPath { get; set; }
        public String ProductCode { get; set; }
        public String ProductName { get; set; }
        public String ProductSpec { get; set; }
        public String BatchCode { get; set; }
        public String ProductDate { get; set; }
        public String ValidityDate { get; set; }
        public int ExportQuantity { get; set; }

    }
}
