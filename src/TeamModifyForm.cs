/*
 * Edits an existing WorkTeamInfo in place. The implicit base constructor runs InitializeComponent
 * first, so the inherited text boxes exist when they are filled here. The overridden Save copies
 * four fields back into the same object and calls MasterData.Update. Because the copy happens
 * before Update, the caller's object holds the edits even when the update fails.
 */
using System;
using System.Windows.Forms;
using ICRSystem.Models;

namespace ICRSystem
{
    /// <summary>
    /// 班组信息修改
    /// </summary>
    public class TeamModifyForm : TeamInsertForm
    {
        /// <summary>
        /// 正在修改的班组
        /// </summary>
        private readonly WorkTeamInfo workTeamInfo;

        /// <summary>
        /// 班组信息修改
        /// </summary>
        public TeamModifyForm(WorkTeamInfo workTeamInfo)
        {
            Text = "修改班组";
            this.workTeamInfo = workTeamInfo;
            //班组代码是主键，修改时固定不变
            dTextBoxId.Text = workTeamInfo.Id;
            // The code box is locked, and Save never reads it, so the key cannot change and no
            // duplicate check is needed.
            dTextBoxId.Enabled = false;
            dTextBoxName.Text = workTeamInfo.Name;
            dTextBoxMember.Text = workTeamInfo.Member;
            dTextBoxDuration.Text = workTeamInfo.Duration;
            dTextBoxRemarks.Text = workTeamInfo.Remarks;
        }

        /// <summary>
        /// 保存班组
        /// </summary>
        protected override bool Save()
        {
            // Checks the object's own Id rather than the disabled text box.
            if (string.IsNullOrWhiteSpace(workTeamInfo.Id))
            {
                MessageBoxTips.Show("请填写班组代码！");
                return false;
            }

            workTeamInfo.Name = dTextBoxName.Text;
            workTeamInfo.Member = dTextBoxMember.Text;
            workTeamInfo.Duration = dTextBoxDuration.Text;
            workTeamInfo.Remarks = dTextBoxRemarks.Text;
            // On failure the message includes the Id and false keeps the dialog open.
            if (!MasterData.Update(workTeamInfo))
            {
                MessageBoxTips.Show("修改班组信息失败！" + workTeamInfo.Id);
                return false;
            }
            return true;
        }
    }
}
