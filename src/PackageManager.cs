/*
 * Serves print codes for one batch. OpenDataServices must run first: it counts the batch's rows
 * into the static counters and refills the shared CodeList with the unprinted rows.
 * GetCodeDataModel and GetCodeDataValue then take codes from the front of that list, lower
 * PrintQuantity, and can flag the code as printed in the database through SetCodePrinted.
 * SetCodeState flags a code without touching the list. All state is static, so opening a batch
 * replaces whatever was loaded before.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FreeSql.DataAnnotations;
using HandyModule;
using HandyProcess;
using ICRSystem.Properties;
using System.Windows.Forms;

namespace ICRSystem
{
    public class PackageManager
    {
        [Serializable, Table(Name = "FM_CodeWork")]
        public class CodeWork
        {
            public string Id { get; set; }
            public string Name { get; set; }

            public string Path { get; set; }
            /// <summary>
            /// 导入数量
            /// </summary>
            public int Count { get; set; }
            public string Description { get; set; }
            /// <summary>
            /// 导入日期
            /// </summary>
            public DateTime ImportDate { get; set; }
        }
        /// <summary>
        /// Packages groups rows into a batch, DataCode is the value matched when flagging, and
        /// Printed keeps a row out of later loads.
        /// </summary>
        [Serializable, Table(Name = "FM_CodeData")]
        public class CodeData
        {
            public string DataCode { get; set; }
            public string Content1 { get; set; }
            public string Content2 { get; set; }
            public string Content3 { get; set; }
            public string Content4 { get; set; }
            /// <summary>
            /// 所属批次
            /// </summary>
            public string Packages { get; set; }
            /// <summary>
            /// 导入日期
            /// </summary>
            public DateTime ImportTime { get; set; }
            /// <summary>
            /// 是否已打印
            /// </summary>
            public bool Printed { get; set; }
        }

        /// <summary>
        /// Set by OpenDataServices: TotalQuantity counts every row of the batch, and PrintQuantity
        /// counts its unprinted rows. PrintQuantity then drops by one for each code taken from
        /// CodeList.
        /// </summary>
        public static long TotalQuantity = 0;
        public static long PrintQuantity = 0;
        /// <summary>
        /// 码包操作中间表
        /// </summary>
        private static readonly List<CodeData> CodeList = new List<CodeData>();

        /// <summary>
        /// 码包是否存在
        /// </summary>
        /// <param name="quantity">返回打印数量</param>
        /// <returns></returns>
        public static bool Exist(out long quantity)
        {
            // Counts printed rows across every batch, and returns true whatever the count is.
            quantity = Program.Manager.Instance.Select<CodeData>().Where(a => a.Printed == true).Count();
            return true;
        }
        /// <summary>
        /// 启动打印打开码包数据库
        /// </summary>
        /// <param name="packages">批次/套码</param>
        /// <returns>0:正常 -1:异常 -10:可用数量不足</returns>
        public static int OpenDataServices(string packages)
        {
            try
            {
                // This count includes rows already printed, so it can exceed PrintQuantity.
                TotalQuantity = Program.Manager.Select<CodeData>(a => a.Packages == packages).Count();
                var codeDatas = Program.Manager.Select<CodeData>(a => (a.Packages == packages) && (a.Printed == false));
                PrintQuantity = codeDatas.Count;
                // Cleared before refilling, so codes from a previously opened batch are not served
                // again.
                CodeList.Clear();
                foreach (var Model in codeDatas)
                {
                    CodeList.Add(Model);
                }

                // For example, a batch of 100 rows that are all printed gives Total 100 and Print
                // 0, so the result is -10 with an empty list.
                if (TotalQuantity == 0 || PrintQuantity == 0)
                {
                    RecordManager.LogInformation($"打开码包数据库;可用数量不足,请导入码包数据！");
                    return -10;
                }
                RecordManager.LogInformation($"打开码包数据库;可用数量:{PrintQuantity}");
                return 0;
            }
            catch (Exception ex)
            {
                RecordManager.LogInformation($"打开码包数据库;出现问题！");
                MessageBoxTips.Show(ex.Message, "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, -1);
                return -1;
            }
        }
        /// <summary>
        /// 获取码包值
        /// </summary>
        /// <returns></returns>
        public static CodeData GetCodeDataModel(bool use)
        {
            if (CodeList.Count > 0)
            {
                // With use false the code leaves the list but stays unprinted in the database, so
                // the next OpenDataServices loads it again.
                PrintQuantity--;
                CodeData model = CodeList[0];
                CodeList.RemoveAt(0);
                // A zero row count only logs a warning; the model is still returned and counted as
                // taken.
                if (use)
                    if (SetCodePrinted(model.DataCode) == 0)
                        RecordManager.LogWarning($"更新码包数据库无效，可能会有重码产品！");
                return model;
            }
            return null;
        }
        /// <summary>
        /// 获取码包值
        /// </summary>
        /// <returns></returns>
        public static string[] GetCodeDataValue(bool use)
        {
            if (CodeList.Count > 0)
            {
                PrintQuantity--;
                // The order is DataCode, then Content1 to Content4; index 0 is the code that gets
                // flagged.
                string[] value = { CodeList[0].DataCode, CodeList[0].Content1, CodeList[0].Content2, CodeList[0].Content3, CodeList[0].Content4 };
                CodeList.RemoveAt(0);
                if (use)
                    if (SetCodePrinted(value[0]) == 0)
                        RecordManager.LogWarning($"更新码包数据库无效，可能会有重码产品！");
                return value;
            }
            return null;
        }
        /// <summary>
        /// 设置码是否已打印到流水数据库
        /// </summary>
        /// <param name="code">条码</param>
        /// <returns></returns>
        public static bool SetCodeState(string code)
        {
            // Returns false when no row with this code exists or none was updated.
            if (SetCodePrinted(code) == 0)
            {
                RecordManager.LogWarning($"更新码包数据库无效，可能会有重码产品！");
                return false;
            }

            return true;
        }
        /// <summary>
        /// 赋打印状态值
        /// </summary>
        /// <param name="DataCode">成品码</param>
        /// <returns>0:不成功 >0:该码占用数量</returns>
        private static int SetCodePrinted(string DataCode)
        {
            // Returns the number of rows updated. Every row sharing this DataCode is flagged, so
            // duplicates give a result above 1.
            return Program.Manager.Instance.Update<CodeData>().Set(a => a.Printed, true).Where(a => a.DataCode == DataCode).ExecuteAffrows();
        }
    }
}
