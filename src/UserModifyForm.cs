using System;
using System.Windows.Forms;
using ICRSystem.Models;

namespace ICRSystem
{
    /// <summary>
    /// 用户信息修改
    /// </summary>
    public partial class UserModifyForm : BaseForm
    {
        /// <summary>
        /// 正在修改的用户
        /// </summary>
        private readonly WorkUserInfo userInfo;

        /// <summary>
        /// 用户信息修改
        /// </summary>
        public UserModifyForm(WorkUserInfo userInfo)
        {
            InitializeComponent();
            this.userInfo = userInfo;
            //用户名是主键，修改时固定不变；密码留空表示不修改
            dTextBoxUsername.Text = userInfo.Username;
            dTextBoxUsername.Enabled = false;
            dCheckBoxStatus.Checked = userInfo.Status;
            UserInsertForm.LoadAuthority(dComboBoxAuthority, userInfo.Authority);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void UserModifyForm_Load(object sender, EventArgs e)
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
        /// 保存用户
        /// </summary>
        private void DButtonSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(userInfo.Username))
            {
                MessageBoxTips.Show("请填写用户名！");
                return;
            }
            int authority = UserInsertForm.GetAuthority(dComboBoxAuthority);
            if (authority < 0)
            {
                MessageBoxTips.Show("请选择用户权限！");
                return;
            }

            userInfo.Status = dCheckBoxStatus.Checked;
            userInfo.Authority = authority;
            //密码为空时保留原密码和盐值
            if (dTextBoxPassword.Text != "")
            {
                UserInsertForm.SetPassword(userInfo, dTextBoxPassword.Text);
            }
            if (!MasterData.Update(userInfo))
            {
                MessageBoxTips.Show("修改用户信息失败！" + userInfo.Username);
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
