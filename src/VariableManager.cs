/*
 * Builds the name-to-text map for one print from a set of printer template variables. Each enabled
 * variable's Type picks its text from the given code, the serial number, the work order, global
 * settings in Program.Parameter or the given date. Two overloads do this for two work order types;
 * they differ in which product fields they read, and only the second accepts a four-part code
 * format that adds brackets.
 */
using HandyModule;
using HandyProcess;
using HandyProcess.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ICRSystem
{
    public class VariableManager
    {
        /// <summary>
        /// Disabled variables are skipped; the text for an enabled one starts empty, so a Type with
        /// no case below is still added with an empty value.
        /// </summary>
        public static Dictionary<string, string> GetPrintDatas(PrinterVariable[] variables, WorkOrder workOrder, string code, string number, DateTime date)
        {
            Dictionary<string, string> keyValues = new Dictionary<string, string>();
            foreach (var item in variables.Where(s => s.Enable))
            {
                string data = "";
                switch (item.Type)
                {
                    case PrinterDataType.CodeData:
                        if (item.Format != null && item.Format != "")
                        {
                            try
                            {
                                // Format is start#length over the code: with "3#5" and code
                                // ABCDEFGHIJ the text is DEFGH. A format without '#', a part that
                                // is not a number, or a range past the end of the code throws, and
                                // the catch logs it and prints the whole code.
                                string[] strs = item.Format.Split('#');
                                var start = Convert.ToInt32(strs[0]);
                                var length = Convert.ToInt32(strs[1]);
                                data = code.Substring(start, length);
                            }
                            catch (Exception e)
                            {
                                DebugHelper.WriteException(e, "Exception");
                                data = code;
                            }
                        }
                        else
                        {
                            data = code;
                        }
                        break;
                    case PrinterDataType.LogoCodeData:
                        // The configured Lv2ReplaceURL prefix is joined to the full code; Format
                        // is not used here.
                        data = Program.Parameter.Lv2ReplaceURL + code;
                        break;
                    case PrinterDataType.SerialNumber:
                        data = number;
                        break;
                    case PrinterDataType.OrderNo:
                        data = workOrder.OrderNo;
                        break;
                    case PrinterDataType.BatchNo:
                        data = workOrder.BatchNo;
                        break;
                    case PrinterDataType.ProductCode:
                        data = workOrder.ProductCode;
                        break;
                    case PrinterDataType.ProductName:
                        data = workOrder.ProductName;
                        break;
                    case PrinterDataType.ProduceDate:
                        if (item.Format != null && item.Format != "")
                        {
                            // The produce date always gets a fixed label in front; a null or empty
                            // Format gives the default date text.
                            data = "生产日期:" + workOrder.ProduceDate.ToString(item.Format);
                        }
                        else
                        {
                            data = "生产日期:" + workOrder.ProduceDate.ToString();
                        }
                        break;
                    case PrinterDataType.ExpiredDate:
                        // Only an empty string picks the parameterless call; a null Format goes to
                        // ToString(null), which DateTime formats the same way as the default.
                        if (item.Format != "")
                        {
                            data = workOrder.ExpiredDate.ToString(item.Format);
                        }
                        else
                        {
                            data = workOrder.ExpiredDate.ToString();
                        }
                        break;
                    case PrinterDataType.CompanyCode:
                        data = Program.Parameter.CompanyCode;
                        break;
                    case PrinterDataType.FactoryCode:
                        data = Program.Parameter.FactoryCode;
                        break;
                    case PrinterDataType.WorkShopCode:
                        data = Program.Parameter.ShopCode;
                        break;
                    case PrinterDataType.WorkLineCode:
                        data = Program.Parameter.LineCode;
                        break;
                    case PrinterDataType.DateTime:
                        // Same format rule as ExpiredDate, applied to the date argument instead of
                        // a work order field.
                        if (item.Format != "")
                        {
                            data = date.ToString(item.Format);
                        }
                        else
                        {
                            data = date.ToString();
                        }
                        break;
                }

                // Add throws when two enabled variables share a Name, which ends the whole call
                // without returning a map.
                keyValues.Add(item.Name, data);
            }
            return keyValues;
        }

        /// <summary>
        /// Same mapping for WorkOrderModel, reading the product code and name from PRODUCT_ID and
        /// PRODUCT_NAME and accepting a four-part code format.
        /// </summary>
        public static Dictionary<string, string> GetPrintDatas(PrinterVariable[] variables, WorkOrderModel workTask, string code, string number, DateTime date)
        {
            Dictionary<string, string> keyValues = new Dictionary<string, string>();
            foreach (var item in variables.Where(s => s.Enable))
            {
                string data = "";
                switch (item.Type)
                {
                    case PrinterDataType.CodeData:
                        if (item.Format != null && item.Format != "")
                        {
                            try
                            {
                                string[] strs = item.Format.Split('#');
                                // Two parts cut the code as in the other overload; any part count
                                // other than two or four prints the whole code without raising an
                                // error.
                                if (strs.Length == 2)
                                {
                                    var start = Convert.ToInt32(strs[0]);
                                    var length = Convert.ToInt32(strs[1]);
                                    data = code.Substring(start, length);
                                }
                                else if (strs.Length == 4)
                                {
                                    // Four parts are start1#length1#start2#length2: cut the code,
                                    // then put ')' before index length2 and '(' before index
                                    // start2 of the cut text. With "2#10#3#7" and code
                                    // ABCDEFGHIJKLMNOP the cut is CDEFGHIJKL, then CDEFGHI)JKL,
                                    // then CDE(FGHI)JKL. The closing mark goes in first so both
                                    // positions count in the cut text's own indexes, as long as
                                    // start2 is not greater than length2.
                                    var start1 = Convert.ToInt32(strs[0]);
                                    var length1 = Convert.ToInt32(strs[1]);
                                    var start2 = Convert.ToInt32(strs[2]);
                                    var length2 = Convert.ToInt32(strs[3]);
                                    data = code.Substring(start1, length1);
                                    data = data.Insert(length2, ")");
                                    data = data.Insert(start2, "(");
                                }
                                else
                                {
                                    data = code;
                                }
                            }
                            catch (Exception e)
                            {
                                // A non-numeric part or an out-of-range position in either format
                                // lands here and falls back to the whole code after logging.
                                DebugHelper.WriteException(e, "Exception");
                                data = code;
                            }
                        }
                        else
                        {
                            data = code;
                        }
                        break;
                    case PrinterDataType.LogoCodeData:
                        data = Program.Parameter.Lv2ReplaceURL + code;
                        break;
                    case PrinterDataType.SerialNumber:
                        data = number;
                        break;
                    case PrinterDataType.OrderNo:
                        data = workTask.OrderNo;
                        break;
                    case PrinterDataType.BatchNo:
                        data = workTask.BatchNo;
                        break;
                    case PrinterDataType.ProductCode:
                        data = workTask.PRODUCT_ID;
                        break;
                    case PrinterDataType.ProductName:
                        data = workTask.PRODUCT_NAME;
                        break;
                    case PrinterDataType.ProduceDate:
                        if (item.Format != null && item.Format != "")
                        {
                            data = "生产日期:" + workTask.ProduceDate.ToString(item.Format);
                        }
                        else
                        {
                            data = "生产日期:" + workTask.ProduceDate.ToString();
                        }
                        break;
                    case PrinterDataType.ExpiredDate:
                        // As in the other overload, only an empty Format picks the parameterless
                        // call.
                        if (item.Format != "")
                        {
                            data = workTask.ExpiredDate.ToString(item.Format);
                        }
                        else
                        {
                            data = workTask.ExpiredDate.ToString();
                        }
                        break;
                    case PrinterDataType.CompanyCode:
                        data = Program.Parameter.CompanyCode;
                        break;
                    case PrinterDataType.FactoryCode:
                        data = Program.Parameter.FactoryCode;
                        break;
                    case PrinterDataType.WorkShopCode:
                        data = Program.Parameter.ShopCode;
                        break;
                    case PrinterDataType.WorkLineCode:
                        data = Program.Parameter.LineCode;
                        break;
                    case PrinterDataType.DateTime:
                        if (item.Format != "")
                        {
                            data = date.ToString(item.Format);
                        }
                        else
                        {
                            data = date.ToString();
                        }
                        break;
                }

                // Here too, two enabled variables with the same Name make Add throw.
                keyValues.Add(item.Name, data);
            }
            return keyValues;
        }
    }
}
