/*
 * Creates a user account. It requires a trimmed username, a non-empty password and a chosen
 * authority, and rejects a username that MasterData.SelectWorkUser already finds. It then builds a
 * WorkUserInfo with a salted password and inserts it. The static helpers LoadAuthority,
 * GetAuthority and SetPassword are shared with UserModifyForm. The two authority helpers map a
 * combo box index to a position in the same Enum.GetValues array, so list position and stored
 * value stay in step. Save and Cancel close the dialog the same way as the team form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using HandyToolkit;
using ICRSystem.Enums;
using ICRSystem.Models;

namespace ICRSystem
{
    /// <summary>
    /// 用户信息添加
    /// </summary>
    public partial class UserInsertForm : BaseForm
    {
        /// <summary>
        /// 用户信息添加
        /// </summary>
        public UserInsertForm()
        {
            InitializeComponent();
            //新用户默认为操作员，默认启用（设计器中已勾选）
            LoadAuthority(dComboBoxAuthority, (int)EMasterUserType.Operator);
        }

        /// <summary>
        /// 加载权限：按 EMasterUserType 的声明顺序列出描述，下拉框序号与枚举顺序一一对应
        /// </summary>
        internal static void LoadAuthority(DSkinComboBox comboBox, int authority)
        {
            // Each item is a member's description, in Enum.GetValues order, which sorts members by
            // numeric value. The index lookup below uses that same array, so item i always stands
            // for value i of the array.
            comboBox.DataSource = Enum.GetValues(typeof(EMasterUserType))
                .OfType<Enum>()
                .Select(x => x.GetDescription()).ToArray();
            // 未定义的权限值找不到序号，得到 -1，保存时会要求重新选择。
            comboBox.SelectedIndex = Array.IndexOf(Enum.GetValues(typeof(EMasterUserType)), (EMasterUserType)authority);
        }

        /// <summary>
        /// 取得选中的权限值，未选择时返回 -1
        /// </summary>
        internal static int GetAuthority(DSkinComboBox comboBox)
        {
            // Example: for values [A, B, C] with index 1 selected, this returns the underlying int
            // of B.
            Array values = Enum.GetValues(typeof(EMasterUserType));
            int index = comboBox.SelectedIndex;
            // SelectedIndex is -1 when nothing is chosen. The upper bound also guards against a
            // list that does not match the enum.
            if (index < 0 || index >= values.Length)
            {
                return -1;
            }
            return Convert.ToInt32(values.GetValue(index));
        }

        /// <summary>
        /// 设置加盐密码，与 MasterData.InitUser 相同，MasterData.LoginCheck 才能验证通过
        /// </summary>
        internal static void SetPassword(WorkUserInfo user, string password)
        {
            // A fresh salt is taken on every call, so each new password also replaces the stored
            // salt.
            var salt = MasterData.GetPasswordSalt();
            user.Salt = salt;
            // The hash is built from the same salt that was just stored, which is what lets a
            // later login check recompute it.
            user.Password = MasterData.GenEncodingPassword(password, salt);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void UserInsertForm_Load(object sender, EventArgs e)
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
        /// 保存按键：只有保存成功才返回 OK，失败时窗体保持打开
        /// </summary>
        private void DButtonSave_Click(object sender, EventArgs e)
        {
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
            // The trimmed username is used for both the duplicate lookup and the stored record.
            string username = dTextBoxUsername.Text.Trim();
            if (username == "")
            {
                MessageBoxTips.Show("请填写用户名！");
                return false;
            }
            // The password is not trimmed, so a password of only spaces is accepted and hashed as
            // typed.
            if (dTextBoxPassword.Text == "")
            {
                MessageBoxTips.Show("请填写密码！");
                return false;
            }
            // Local checks finish before the database lookup, so an incomplete form never queries
            // MasterData.
            int authority = GetAuthority(dComboBoxAuthority);
            if (authority < 0)
            {
                MessageBoxTips.Show("请选择用户权限！");
                return false;
            }
            //用户名是主键，不能重复
            if (MasterData.SelectWorkUser(username) != null)
            {
                MessageBoxTips.Show("此用户名已经存在用户表中！" + username);
                return false;
            }

            // Salt and Password are left unset here; SetPassword fills both before the insert.
            WorkUserInfo userInfo = new WorkUserInfo()
            {
                Username = username,
                Status = dCheckBoxStatus.Checked,
                Authority = authority,
            };
            SetPassword(userInfo, dTextBoxPassword.Text);
            // On failure the form stays open and the user is not created.
            if (!MasterData.Insert(userInfo))
            {
                MessageBoxTips.Show("新增用户信息失败！");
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
