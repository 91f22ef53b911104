using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace ICRSystem
{
    public partial class UserInsertForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dLabelUsername = new DSkinLabel();
            dLabelPassword = new DSkinLabel();
            dLabelAuthority = new DSkinLabel();
            dLabelStatus = new DSkinLabel();
            dTextBoxUsername = new DSkinTextBox();
            dTextBoxPassword = new DSkinTextBox();
            dComboBoxAuthority = new DSkinComboBox();
            dCheckBoxStatus = new DSkinCheckBox();
            dButtonSave = new DSkinButton();
            dButtonCancel = new DSkinButton();
            dPanelMain = new DSkinPanel();
            dPanelMain.SuspendLayout();
            SuspendLayout();
            // 
            // dLabelUsername
            // 
            dLabelUsername.Font = new Font("微软雅黑", 12F);
            dLabelUsername.Location = new Point(8, 21);
            dLabelUsername.Name = "dLabelUsername";
            dLabelUsername.Size = new Size(88, 24);
            dLabelUsername.Text = "用户名：";
            // 
            // dLabelPassword
            // 
            dLabelPassword.Font = new Font("微软雅黑", 12F);
            dLabelPassword.Location = new Point(8, 71);
            dLabelPassword.Name = "dLabelPassword";
            dLabelPassword.Size = new Size(88, 24);
            dLabelPassword.Text = "密码：";
            // 
            // dLabelAuthority
            // 
            dLabelAuthority.Font = new Font("微软雅黑", 12F);
            dLabelAuthority.Location = new Point(8, 121);
            dLabelAuthority.Name = "dLabelAuthority";
            dLabelAuthority.Size = new Size(88, 24);
            dLabelAuthority.Text = "权限：";
            // 
            // dLabelStatus
            // 
            dLabelStatus.Font = new Font("微软雅黑", 12F);
            dLabelStatus.Location = new Point(8, 171);
            dLabelStatus.Name = "dLabelStatus";
            dLabelStatus.Size = new Size(88, 24);
            dLabelStatus.Text = "状态：";
            // 
            // dTextBoxUsername
            // 
            dTextBoxUsername.Font = new Font("微软雅黑", 14.25F);
            dTextBoxUsername.Location = new Point(97, 16);
            dTextBoxUsername.Name = "dTextBoxUsername";
            dTextBoxUsername.Size = new Size(476, 33);
            dTextBoxUsername.TabIndex = 0;
            // 
            // dTextBoxPassword
            // 
            dTextBoxPassword.Font = new Font("微软雅黑", 14.25F);
            dTextBoxPassword.Location = new Point(97, 66);
            dTextBoxPassword.Name = "dTextBoxPassword";
            dTextBoxPassword.PasswordChar = '*';
            dTextBoxPassword.Size = new Size(476, 33);
            dTextBoxPassword.TabIndex = 1;
            // 
            // dComboBoxAuthority
            // 
            dComboBoxAuthority.Font = new Font("微软雅黑", 12F);
            dComboBoxAuthority.Location = new Point(97, 116);
            dComboBoxAuthority.Name = "dComboBoxAuthority";
            dComboBoxAuthority.Size = new Size(476, 33);
            dComboBoxAuthority.TabIndex = 2;
            // 
            // dCheckBoxStatus
            // 
            dCheckBoxStatus.Checked = true;
            dCheckBoxStatus.Font = new Font("微软雅黑", 12F);
            dCheckBoxStatus.Location = new Point(97, 170);
            dCheckBoxStatus.Name = "dCheckBoxStatus";
            dCheckBoxStatus.Size = new Size(93, 24);
            dCheckBoxStatus.TabIndex = 3;
            dCheckBoxStatus.Text = "启用";
            // 
            // dButtonSave
            // 
            dButtonSave.BaseColor = Color.FromArgb(35, 159, 253);
            dButtonSave.Font = new Font("微软雅黑", 12F);
            dButtonSave.ForeColor = Color.White;
            dButtonSave.Location = new Point(358, 235);
            dButtonSave.Name = "dButtonSave";
            dButtonSave.Size = new Size(100, 40);
            dButtonSave.TabIndex = 4;
            dButtonSave.Text = "保存";
            dButtonSave.Click += new System.EventHandler(DButtonSave_Click);
            // 
            // dButtonCancel
            // 
            dButtonCancel.BaseColor = Color.FromArgb(254, 86, 35);
            dButtonCancel.Font = new Font("微软雅黑", 12F);
            dButtonCancel.ForeColor = Color.White;
            dButtonCancel.Location = new Point(476, 235);
            dButtonCancel.Name = "dButtonCancel";
            dButtonCancel.Size = new Size(100, 40);
            dButtonCancel.TabIndex = 5;
            dButtonCancel.Text = "取消";
            dButtonCancel.Click += new System.EventHandler(DButtonCancel_Click);
            // 
            // dPanelMain
            // 
            dPanelMain.BackColor = Color.FromArgb(180, 255, 255, 255);
            dPanelMain.Controls.Add(dLabelUsername);
            dPanelMain.Controls.Add(dLabelPassword);
            dPanelMain.Controls.Add(dLabelAuthority);
            dPanelMain.Controls.Add(dLabelStatus);
            dPanelMain.Controls.Add(dTextBoxUsername);
            dPanelMain.Controls.Add(dTextBoxPassword);
            dPanelMain.Controls.Add(dComboBoxAuthority);
            dPanelMain.Controls.Add(dCheckBoxStatus);
            dPanelMain.Controls.Add(dButtonSave);
            dPanelMain.Controls.Add(dButtonCancel);
            dPanelMain.Dock = DockStyle.Fill;
            dPanelMain.Name = "dPanelMain";
            // 
            // UserInsertForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            CaptionCenter = true;
            ClientSize = new Size(592, 325);
            Controls.Add(dPanelMain);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IsLayeredWindowForm = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UserInsertForm";
            ShowInTaskbar = false;
            Text = "新增用户";
            Load += new System.EventHandler(UserInsertForm_Load);
            dPanelMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        protected DSkinLabel dLabelUsername;
        protected DSkinLabel dLabelPassword;
        protected DSkinLabel dLabelAuthority;
        protected DSkinLabel dLabelStatus;
        protected DSkinTextBox dTextBoxUsername;
        protected DSkinTextBox dTextBoxPassword;
        protected DSkinComboBox dComboBoxAuthority;
        protected DSkinCheckBox dCheckBoxStatus;
        protected DSkinButton dButtonSave;
        protected DSkinButton dButtonCancel;
        protected DSkinPanel dPanelMain;
    }
}
