/*
 * Edits an existing WorkUserInfo in place. The constructor fills the inherited controls, locks the
 * username and leaves the password box empty. Save writes status, authority and, when a password
 * was typed, a new salt and hash back into the same object before calling MasterData.Update, so
 * the caller's object is changed even if the update fails.
 */
using System;
using System.Windows.Forms;
using ICRSystem.Models;

namespace ICRSystem
{
    /// <summary>
    /// 用户信息修改
    /// </summary>
    public class UserModifyForm : UserInsertForm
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
            Text = "修改用户";
            this.userInfo = userInfo;
            //用户名是主键，修改时固定不变；密码留空表示不修改
            dTextBoxUsername.Text = userInfo.Username;
            // Save reads userInfo.Username, never this box, so the key stays fixed.
            dTextBoxUsername.Enabled = false;
            dCheckBoxStatus.Checked = userInfo.Status;
            // A stored authority that matches no enum member leaves nothing selected, and Save
            // then asks the user to choose one.
            UserInsertForm.LoadAuthority(dComboBoxAuthority, userInfo.Authority);
        }

        /// <summary>
        /// 保存用户
        /// </summary>
        protected override bool Save()
        {
            if (string.IsNullOrWhiteSpace(userInfo.Username))
            {
                MessageBoxTips.Show("请填写用户名！");
                return false;
            }
            // Validation finishes before any field is changed, so a rejected save leaves the
            // object untouched.
            int authority = UserInsertForm.GetAuthority(dComboBoxAuthority);
            if (authority < 0)
            {
                MessageBoxTips.Show("请选择用户权限！");
                return false;
            }

            userInfo.Status = dCheckBoxStatus.Checked;
            userInfo.Authority = authority;
            //密码为空时保留原密码和盐值
            if (dTextBoxPassword.Text != "")
            {
                // SetPassword replaces both the salt and the hash together, so the two never
                // mismatch.
                UserInsertForm.SetPassword(userInfo, dTextBoxPassword.Text);
            }
            // On failure the message names the user and the dialog stays open.
            if (!MasterData.Update(userInfo))
            {
                MessageBoxTips.Show("修改用户信息失败！" + userInfo.Username);
                return false;
            }
            return true;
        }
    }
}
