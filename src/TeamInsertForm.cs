/*
 * Collects a new work team from the text boxes, rejects an empty trimmed code or one that
 * MasterData.SelectWorkTeam already finds, and inserts the rest through MasterData.Insert. The
 * Save button calls the virtual Save and sets DialogResult to OK only when it returns true.
 * TeamModifyForm reuses the whole form and overrides only Save. The Load handler takes its look
 * from the owner form if there is one.
 */
using System;
using System.Windows.Forms;
using ICRSystem.Models;

namespace ICRSystem
{
    /// <summary>
    /// 班组信息添加
    /// </summary>
    public partial class TeamInsertForm : BaseForm
    {
        /// <summary>
        /// 班组信息添加
        /// </summary>
        public TeamInsertForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void TeamInsertForm_Load(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                // FromArgb(255, colour) keeps the owner's RGB but forces alpha to 255, so a
                // translucent owner colour still gives this form an opaque background.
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
            // Save is virtual, so a TeamModifyForm runs its update path here; on false the form
            // stays open for correction.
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
            // Only the code is trimmed: "  T01 " becomes "T01" for both the duplicate check and
            // the insert, while the other fields are stored exactly as typed.
            string id = dTextBoxId.Text.Trim();
            if (id == "")
            {
                MessageBoxTips.Show("请填写班组代码！");
                return false;
            }
            //班组代码是主键，不能重复
            if (MasterData.SelectWorkTeam(id) != null)
            {
                MessageBoxTips.Show("此班组代码已经存在班组表中！" + id);
                return false;
            }

            WorkTeamInfo workTeamInfo = new WorkTeamInfo()
            {
                Id = id,
                Name = dTextBoxName.Text,
                Member = dTextBoxMember.Text,
                Duration = dTextBoxDuration.Text,
                Remarks = dTextBoxRemarks.Text,
            };
            // A failed insert shows a message and returns false, so the caller never sees OK for
            // an unsaved team.
            if (!MasterData.Insert(workTeamInfo))
            {
                MessageBoxTips.Show("新增班组信息失败！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 取消关闭
        /// </summary>
        private void DButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
