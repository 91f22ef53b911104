/*
 * Describes laser print jobs and supplies a fixed set of four presets, built fresh on every call
 * to GetPresetsList so that each caller receives its own objects.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace ICRSystem
{
    /// <summary>
    /// Plain data holder with no validation; JobId is a string, so presets are identified by text
    /// such as "1" rather than by a number.
    /// </summary>
    public class LaserJobModel
    {
        /// <summary>
        /// 激光打印作业ID。
        /// </summary>
        public string JobId { get; set; }

        /// <summary>
        /// 激光打印作业名称。
        /// </summary>
        public string JobName { get; set; }

        /// <summary>
        /// 激光打印行间距。
        /// </summary>
        public int Linebreaks { get; set; }

        /// <summary>
        /// 激光打印作业说明。
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 获取预置激光打印作业列表。
        /// </summary>
        /// <returns>激光打印作业列表。</returns>
        public static List<LaserJobModel> GetPresetsList()
        {
            // All four presets share Linebreaks 4 and differ only in JobId, JobName and
            // Description.
            List<LaserJobModel> list = new List<LaserJobModel>()
            {
                new LaserJobModel()
                {
                    // JobId values run from "1" to "4" in list order, so in this list a preset's
                    // index is its JobId minus one.
                    JobId = "1",
                    JobName = "huiseda",
                    Linebreaks = 4,
                    Description = "灰色大卡牌",
                },
                new LaserJobModel()
                {
                    JobId = "2",
                    JobName = "huisexiao",
                    Linebreaks = 4,
                    Description = "灰色小卡牌",
                },
                new LaserJobModel()
                {
                    JobId = "3",
                    JobName = "huangseda",
                    Linebreaks = 4,
                    Description = "黄色大卡牌",
                },
                new LaserJobModel()
                {
                    JobId = "4",
                    JobName = "huangsexiao",
                    Linebreaks = 4,
                    Description = "黄色小卡牌",
                },
            };
            return list;
        }
    }
}
