using System;
using System.Windows.Forms;
using ICRSystem.Models;

namespace ICRSystem
{
    /// <summary>
    /// 班组信息修改
    /// </summary>
    public partial class TeamModifyForm : BaseForm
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
            InitializeComponent();
            this.workTeamInfo = workTeamInfo;
            //班组代码是主键，修改时固定不变
            dTextBoxId.Text = workTeamInfo.Id;
            dTextBoxId.Enabled = false;
            dTextBoxName.Text = workTeamInfo.Name;
            dTextBoxMember.Text = workTeamInfo.Member;
            dTextBoxDuration.Text = workTeamInfo.Duration;
            dTextBoxRemarks.Text = workTeamInfo.Remarks;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void TeamModifyForm_Load(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                BackColor = System.Drawing.Color.FromArgb(255, Owner.BackColor);
                BackgroundImage = Owner.BackgroundImage;
            }
            else
            {
                BackColor = System.Drawing.Color.FromArgb(48, 166, 106);
            }
        }

        /// <summary>
        /// 保存班组
        /// </summary>
        private void DButtonSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(workTeamInfo.Id))
            {
                MessageBoxTips.Show("请填写班组代码！");
                return;
            }

            workTeamInfo.Name = dTextBoxName.Text;
            workTeamInfo.Member = dTextBoxMember.Text;
            workTeamInfo.Duration = dTextBoxDuration.Text;
            workTeamInfo.Remarks = dTextBoxRemarks.Text;
            if (!MasterData.Update(workTeamInfo))
            {
                MessageBoxTips.Show("修改班组信息失败！" + workTeamInfo.Id);
                return;
            }

            DialogResult = DialogResult.OK;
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
