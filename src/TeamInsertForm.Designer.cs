using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace ICRSystem
{
    public partial class TeamInsertForm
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
            dLabelId = new DSkinLabel();
            dLabelName = new DSkinLabel();
            dLabelMember = new DSkinLabel();
            dLabelDuration = new DSkinLabel();
            dLabelRemarks = new DSkinLabel();
            dTextBoxId = new DSkinTextBox();
            dTextBoxName = new DSkinTextBox();
            dTextBoxMember = new DSkinTextBox();
            dTextBoxDuration = new DSkinTextBox();
            dTextBoxRemarks = new DSkinTextBox();
            dButtonSave = new DSkinButton();
            dButtonCancel = new DSkinButton();
            dPanelMain = new DSkinPanel();
            dPanelMain.SuspendLayout();
            SuspendLayout();
            // 
            // dLabelId
            // 
            dLabelId.Font = new Font("微软雅黑", 12F);
            dLabelId.Location = new Point(8, 21);
            dLabelId.Name = "dLabelId";
            dLabelId.Size = new Size(88, 24);
            dLabelId.Text = "班组代码：";
            // 
            // dLabelName
            // 
            dLabelName.Font = new Font("微软雅黑", 12F);
            dLabelName.Location = new Point(8, 71);
            dLabelName.Name = "dLabelName";
            dLabelName.Size = new Size(88, 24);
            dLabelName.Text = "班组名称：";
            // 
            // dLabelMember
            // 
            dLabelMember.Font = new Font("微软雅黑", 12F);
            dLabelMember.Location = new Point(8, 121);
            dLabelMember.Name = "dLabelMember";
            dLabelMember.Size = new Size(88, 24);
            dLabelMember.Text = "班组成员：";
            // 
            // dLabelDuration
            // 
            dLabelDuration.Font = new Font("微软雅黑", 12F);
            dLabelDuration.Location = new Point(8, 171);
            dLabelDuration.Name = "dLabelDuration";
            dLabelDuration.Size = new Size(88, 24);
            dLabelDuration.Text = "班组时长：";
            // 
            // dLabelRemarks
            // 
            dLabelRemarks.Font = new Font("微软雅黑", 12F);
            dLabelRemarks.Location = new Point(8, 221);
            dLabelRemarks.Name = "dLabelRemarks";
            dLabelRemarks.Size = new Size(88, 24);
            dLabelRemarks.Text = "备注：";
            // 
            // dTextBoxId
            // 
            dTextBoxId.Font = new Font("微软雅黑", 14.25F);
            dTextBoxId.Location = new Point(97, 16);
            dTextBoxId.Name = "dTextBoxId";
            dTextBoxId.Size = new Size(476, 33);
            dTextBoxId.TabIndex = 0;
            // 
            // dTextBoxName
            // 
            dTextBoxName.Font = new Font("微软雅黑", 14.25F);
            dTextBoxName.Location = new Point(97, 66);
            dTextBoxName.Name = "dTextBoxName";
            dTextBoxName.Size = new Size(476, 33);
            dTextBoxName.TabIndex = 1;
            // 
            // dTextBoxMember
            // 
            dTextBoxMember.Font = new Font("微软雅黑", 14.25F);
            dTextBoxMember.Location = new Point(97, 116);
            dTextBoxMember.Name = "dTextBoxMember";
            dTextBoxMember.Size = new Size(476, 33);
            dTextBoxMember.TabIndex = 2;
            // 
            // dTextBoxDuration
            // 
            dTextBoxDuration.Font = new Font("微软雅黑", 14.25F);
            dTextBoxDuration.Location = new Point(97, 166);
            dTextBoxDuration.Name = "dTextBoxDuration";
            dTextBoxDuration.Size = new Size(476, 33);
            dTextBoxDuration.TabIndex = 3;
            // 
            // dTextBoxRemarks
            // 
            dTextBoxRemarks.Font = new Font("微软雅黑", 14.25F);
            dTextBoxRemarks.Location = new Point(97, 216);
            dTextBoxRemarks.Name = "dTextBoxRemarks";
            dTextBoxRemarks.Size = new Size(476, 33);
            dTextBoxRemarks.TabIndex = 4;
            // 
            // dButtonSave
            // 
            dButtonSave.BaseColor = Color.FromArgb(35, 159, 253);
            dButtonSave.Font = new Font("微软雅黑", 12F);
            dButtonSave.ForeColor = Color.White;
            dButtonSave.Location = new Point(358, 285);
            dButtonSave.Name = "dButtonSave";
            dButtonSave.Size = new Size(100, 40);
            dButtonSave.TabIndex = 5;
            dButtonSave.Text = "保存";
            dButtonSave.Click += new System.EventHandler(DButtonSave_Click);
            // 
            // dButtonCancel
            // 
            dButtonCancel.BaseColor = Color.FromArgb(254, 86, 35);
            dButtonCancel.Font = new Font("微软雅黑", 12F);
            dButtonCancel.ForeColor = Color.White;
            dButtonCancel.Location = new Point(476, 285);
            dButtonCancel.Name = "dButtonCancel";
            dButtonCancel.Size = new Size(100, 40);
            dButtonCancel.TabIndex = 6;
            dButtonCancel.Text = "取消";
            dButtonCancel.Click += new System.EventHandler(DButtonCancel_Click);
            // 
            // dPanelMain
            // 
            dPanelMain.BackColor = Color.FromArgb(180, 255, 255, 255);
            dPanelMain.Controls.Add(dLabelId);
            dPanelMain.Controls.Add(dLabelName);
            dPanelMain.Controls.Add(dLabelMember);
            dPanelMain.Controls.Add(dLabelDuration);
            dPanelMain.Controls.Add(dLabelRemarks);
            dPanelMain.Controls.Add(dTextBoxId);
            dPanelMain.Controls.Add(dTextBoxName);
            dPanelMain.Controls.Add(dTextBoxMember);
            dPanelMain.Controls.Add(dTextBoxDuration);
            dPanelMain.Controls.Add(dTextBoxRemarks);
            dPanelMain.Controls.Add(dButtonSave);
            dPanelMain.Controls.Add(dButtonCancel);
            dPanelMain.Dock = DockStyle.Fill;
            dPanelMain.Name = "dPanelMain";
            // 
            // TeamInsertForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            CaptionCenter = true;
            ClientSize = new Size(592, 375);
            Controls.Add(dPanelMain);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IsLayeredWindowForm = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TeamInsertForm";
            ShowInTaskbar = false;
            Text = "新增班组";
            Load += new System.EventHandler(TeamInsertForm_Load);
            dPanelMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        protected DSkinLabel dLabelId;
        protected DSkinLabel dLabelName;
        protected DSkinLabel dLabelMember;
        protected DSkinLabel dLabelDuration;
        protected DSkinLabel dLabelRemarks;
        protected DSkinTextBox dTextBoxId;
        protected DSkinTextBox dTextBoxName;
        protected DSkinTextBox dTextBoxMember;
        protected DSkinTextBox dTextBoxDuration;
        protected DSkinTextBox dTextBoxRemarks;
        protected DSkinButton dButtonSave;
        protected DSkinButton dButtonCancel;
        protected DSkinPanel dPanelMain;
    }
}
