using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace ICRSystem
{
    public partial class ProductInsertForm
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
            dLabelPackageSize = new DSkinLabel();
            dLabelRelationPackages = new DSkinLabel();
            dLabelDescription = new DSkinLabel();
            dTextBoxId = new DSkinTextBox();
            dTextBoxName = new DSkinTextBox();
            dTextBoxPackageSize = new DSkinTextBox();
            dTextBoxRelationPackages = new DSkinTextBox();
            dTextBoxDescription = new DSkinTextBox();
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
            dLabelId.Text = "产品代码：";
            // 
            // dLabelName
            // 
            dLabelName.Font = new Font("微软雅黑", 12F);
            dLabelName.Location = new Point(8, 71);
            dLabelName.Name = "dLabelName";
            dLabelName.Size = new Size(88, 24);
            dLabelName.Text = "产品名称：";
            // 
            // dLabelPackageSize
            // 
            dLabelPackageSize.Font = new Font("微软雅黑", 12F);
            dLabelPackageSize.Location = new Point(8, 121);
            dLabelPackageSize.Name = "dLabelPackageSize";
            dLabelPackageSize.Size = new Size(88, 24);
            dLabelPackageSize.Text = "包装规格：";
            // 
            // dLabelRelationPackages
            // 
            dLabelRelationPackages.Font = new Font("微软雅黑", 12F);
            dLabelRelationPackages.Location = new Point(8, 171);
            dLabelRelationPackages.Name = "dLabelRelationPackages";
            dLabelRelationPackages.Size = new Size(88, 24);
            dLabelRelationPackages.Text = "包装比例：";
            // 
            // dLabelDescription
            // 
            dLabelDescription.Font = new Font("微软雅黑", 12F);
            dLabelDescription.Location = new Point(8, 221);
            dLabelDescription.Name = "dLabelDescription";
            dLabelDescription.Size = new Size(88, 24);
            dLabelDescription.Text = "备注：";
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
            // dTextBoxPackageSize
            // 
            dTextBoxPackageSize.Font = new Font("微软雅黑", 14.25F);
            dTextBoxPackageSize.Location = new Point(97, 116);
            dTextBoxPackageSize.Name = "dTextBoxPackageSize";
            dTextBoxPackageSize.Size = new Size(476, 33);
            dTextBoxPackageSize.TabIndex = 2;
            // 
            // dTextBoxRelationPackages
            // 
            dTextBoxRelationPackages.Font = new Font("微软雅黑", 14.25F);
            dTextBoxRelationPackages.Location = new Point(97, 166);
            dTextBoxRelationPackages.Name = "dTextBoxRelationPackages";
            dTextBoxRelationPackages.Size = new Size(476, 33);
            dTextBoxRelationPackages.TabIndex = 3;
            // 
            // dTextBoxDescription
            // 
            dTextBoxDescription.Font = new Font("微软雅黑", 14.25F);
            dTextBoxDescription.Location = new Point(97, 216);
            dTextBoxDescription.Name = "dTextBoxDescription";
            dTextBoxDescription.Size = new Size(476, 33);
            dTextBoxDescription.TabIndex = 4;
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
            dPanelMain.Controls.Add(dLabelPackageSize);
            dPanelMain.Controls.Add(dLabelRelationPackages);
            dPanelMain.Controls.Add(dLabelDescription);
            dPanelMain.Controls.Add(dTextBoxId);
            dPanelMain.Controls.Add(dTextBoxName);
            dPanelMain.Controls.Add(dTextBoxPackageSize);
            dPanelMain.Controls.Add(dTextBoxRelationPackages);
            dPanelMain.Controls.Add(dTextBoxDescription);
            dPanelMain.Controls.Add(dButtonSave);
            dPanelMain.Controls.Add(dButtonCancel);
            dPanelMain.Dock = DockStyle.Fill;
            dPanelMain.Name = "dPanelMain";
            // 
            // ProductInsertForm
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
            Name = "ProductInsertForm";
            ShowInTaskbar = false;
            Text = "新增产品";
            Load += new System.EventHandler(ProductInsertForm_Load);
            dPanelMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        protected DSkinLabel dLabelId;
        protected DSkinLabel dLabelName;
        protected DSkinLabel dLabelPackageSize;
        protected DSkinLabel dLabelRelationPackages;
        protected DSkinLabel dLabelDescription;
        protected DSkinTextBox dTextBoxId;
        protected DSkinTextBox dTextBoxName;
        protected DSkinTextBox dTextBoxPackageSize;
        protected DSkinTextBox dTextBoxRelationPackages;
        protected DSkinTextBox dTextBoxDescription;
        protected DSkinButton dButtonSave;
        protected DSkinButton dButtonCancel;
        protected DSkinPanel dPanelMain;
    }
}
