using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace ICRSystem
{
    public partial class OrderInsertForm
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
            dButtonCancel = new DSkinButton();
            dButtonSave = new DSkinButton();
            dComboBoxProductInfo = new DCSkinComboBox();
            dLabelProductInfo = new DSkinLabel();
            dLabelBatchNo = new DSkinLabel();
            dLabelOrderNo = new DSkinLabel();
            dLabelOrderSN = new DSkinLabel();
            dTextBoxBatchNo = new DSkinTextBox();
            dTextBoxOrderNo = new DSkinTextBox();
            dTextBoxOrderSN = new DSkinTextBox();
            dPanelForm = new DSkinPanel();
            dPanelMain = new DSkinPanel();
            dPanelForm.SuspendLayout();
            dPanelMain.SuspendLayout();
            SuspendLayout();
            // 
            // dButtonCancel
            // 
            dButtonCancel.AdaptImage = true;
            dButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            dButtonCancel.BaseColor = Color.FromArgb(254, 86, 35);
            dButtonCancel.ButtonBorderColor = Color.FromArgb(254, 86, 35);
            dButtonCancel.ButtonBorderWidth = 1;
            dButtonCancel.DialogResult = DialogResult.None;
            dButtonCancel.Font = new Font("微软雅黑", 12F);
            dButtonCancel.ForeColor = Color.White;
            dButtonCancel.HoverColor = Color.Empty;
            dButtonCancel.HoverImage = null;
            dButtonCancel.Location = new Point(473, 235);
            dButtonCancel.Name = "dButtonCancel";
            dButtonCancel.NormalImage = null;
            dButtonCancel.PressColor = Color.Empty;
            dButtonCancel.PressedImage = null;
            dButtonCancel.Radius = 5;
            dButtonCancel.ShowButtonBorder = true;
            dButtonCancel.Size = new Size(100, 40);
            dButtonCancel.TabIndex = 21;
            dButtonCancel.Text = "取消";
            dButtonCancel.TextAlign = ContentAlignment.MiddleCenter;
            dButtonCancel.TextPadding = 0;
            dButtonCancel.Click += new System.EventHandler(DButtonCancel_Click);
            // 
            // dButtonSave
            // 
            dButtonSave.AdaptImage = true;
            dButtonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            dButtonSave.BaseColor = Color.FromArgb(35, 159, 253);
            dButtonSave.ButtonBorderColor = Color.FromArgb(35, 159, 253);
            dButtonSave.ButtonBorderWidth = 1;
            dButtonSave.DialogResult = DialogResult.None;
            dButtonSave.Font = new Font("微软雅黑", 12F);
            dButtonSave.ForeColor = Color.White;
            dButtonSave.HoverColor = Color.Empty;
            dButtonSave.HoverImage = null;
            dButtonSave.Location = new Point(355, 235);
            dButtonSave.Name = "dButtonSave";
            dButtonSave.NormalImage = null;
            dButtonSave.PressColor = Color.Empty;
            dButtonSave.PressedImage = null;
            dButtonSave.Radius = 5;
            dButtonSave.ShowButtonBorder = true;
            dButtonSave.Size = new Size(100, 40);
            dButtonSave.TabIndex = 22;
            dButtonSave.Text = "保存";
            dButtonSave.TextAlign = ContentAlignment.MiddleCenter;
            dButtonSave.TextPadding = 0;
            dButtonSave.Click += new System.EventHandler(DButtonSave_Click);
            // 
            // dComboBoxProductInfo
            // 
            dComboBoxProductInfo.DrawMode = DrawMode.OwnerDrawFixed;
            dComboBoxProductInfo.Font = new Font("微软雅黑", 14.25F);
            dComboBoxProductInfo.FormattingEnabled = true;
            dComboBoxProductInfo.Location = new Point(94, 163);
            dComboBoxProductInfo.Name = "dComboBoxProductInfo";
            dComboBoxProductInfo.Size = new Size(476, 34);
            dComboBoxProductInfo.TabIndex = 3;
            dComboBoxProductInfo.WaterText = "";
            // 
            // dLabelProductInfo
            // 
            dLabelProductInfo.Font = new Font("微软雅黑", 12F);
            dLabelProductInfo.Location = new Point(5, 168);
            dLabelProductInfo.Name = "dLabelProductInfo";
            dLabelProductInfo.Size = new Size(88, 24);
            dLabelProductInfo.TabIndex = 19;
            dLabelProductInfo.Text = "物料信息：";
            // 
            // dLabelBatchNo
            // 
            dLabelBatchNo.Font = new Font("微软雅黑", 12F);
            dLabelBatchNo.Location = new Point(5, 118);
            dLabelBatchNo.Name = "dLabelBatchNo";
            dLabelBatchNo.Size = new Size(79, 24);
            dLabelBatchNo.TabIndex = 19;
            dLabelBatchNo.Text = "客户PO：";
            // 
            // dLabelOrderNo
            // 
            dLabelOrderNo.Font = new Font("微软雅黑", 12F);
            dLabelOrderNo.Location = new Point(5, 68);
            dLabelOrderNo.Name = "dLabelOrderNo";
            dLabelOrderNo.Size = new Size(88, 24);
            dLabelOrderNo.TabIndex = 19;
            dLabelOrderNo.Text = "生产工单：";
            // 
            // dLabelOrderSN
            // 
            dLabelOrderSN.Font = new Font("微软雅黑", 12F);
            dLabelOrderSN.Location = new Point(5, 18);
            dLabelOrderSN.Name = "dLabelOrderSN";
            dLabelOrderSN.Size = new Size(88, 24);
            dLabelOrderSN.TabIndex = 19;
            dLabelOrderSN.Text = "工单序列：";
            // 
            // dTextBoxBatchNo
            // 
            dTextBoxBatchNo.BitmapCache = false;
            dTextBoxBatchNo.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dTextBoxBatchNo.Location = new Point(94, 113);
            dTextBoxBatchNo.Name = "dTextBoxBatchNo";
            dTextBoxBatchNo.Size = new Size(476, 33);
            dTextBoxBatchNo.TabIndex = 2;
            dTextBoxBatchNo.TransparencyKey = Color.Empty;
            dTextBoxBatchNo.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dTextBoxBatchNo.WaterText = "";
            dTextBoxBatchNo.WaterTextOffset = new Point(0, 0);
            // 
            // dTextBoxOrderNo
            // 
            dTextBoxOrderNo.BitmapCache = false;
            dTextBoxOrderNo.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dTextBoxOrderNo.Location = new Point(94, 63);
            dTextBoxOrderNo.Name = "dTextBoxOrderNo";
            dTextBoxOrderNo.Size = new Size(476, 33);
            dTextBoxOrderNo.TabIndex = 0;
            dTextBoxOrderNo.TransparencyKey = Color.Empty;
            dTextBoxOrderNo.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dTextBoxOrderNo.WaterText = "";
            dTextBoxOrderNo.WaterTextOffset = new Point(0, 0);
            // 
            // dTextBoxOrderSN
            // 
            dTextBoxOrderSN.BitmapCache = false;
            dTextBoxOrderSN.Enabled = false;
            dTextBoxOrderSN.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dTextBoxOrderSN.Location = new Point(94, 13);
            dTextBoxOrderSN.Name = "dTextBoxOrderSN";
            dTextBoxOrderSN.Size = new Size(476, 33);
            dTextBoxOrderSN.TabIndex = 20;
            dTextBoxOrderSN.TransparencyKey = Color.Empty;
            dTextBoxOrderSN.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dTextBoxOrderSN.WaterText = "";
            dTextBoxOrderSN.WaterTextOffset = new Point(0, 0);
            // 
            // dPanelForm
            // 
            dPanelForm.BackColor = Color.Transparent;
            dPanelForm.Controls.Add(dComboBoxProductInfo);
            dPanelForm.Controls.Add(dLabelProductInfo);
            dPanelForm.Controls.Add(dLabelBatchNo);
            dPanelForm.Controls.Add(dLabelOrderNo);
            dPanelForm.Controls.Add(dLabelOrderSN);
            dPanelForm.Controls.Add(dTextBoxBatchNo);
            dPanelForm.Controls.Add(dTextBoxOrderNo);
            dPanelForm.Controls.Add(dTextBoxOrderSN);
            dPanelForm.Location = new Point(3, 3);
            dPanelForm.Name = "dPanelForm";
            dPanelForm.RightBottom = null;
            dPanelForm.Size = new Size(586, 216);
            dPanelForm.TabIndex = 0;
            dPanelForm.Text = "dSkinPanel1";
            // 
            // dPanelMain
            // 
            dPanelMain.BackColor = Color.FromArgb(180, 255, 255, 255);
            dPanelMain.Controls.Add(dButtonCancel);
            dPanelMain.Controls.Add(dButtonSave);
            dPanelMain.Controls.Add(dPanelForm);
            dPanelMain.Dock = DockStyle.Fill;
            dPanelMain.Location = new Point(4, 34);
            dPanelMain.Name = "dPanelMain";
            dPanelMain.RightBottom = null;
            dPanelMain.Size = new Size(584, 287);
            dPanelMain.TabIndex = 22;
            dPanelMain.Text = "dSkinPanel1";
            // 
            // OrderInsertForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            CaptionCenter = true;
            ClientSize = new Size(592, 325);
            CloseBox.HoverBackColor = Color.FromArgb(20, 5, 0, 0);
            CloseBox.NormalColor = Color.White;
            CloseBox.Radius = 3;
            CloseBox.ToolTip = "关闭";
            Controls.Add(dPanelMain);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IsLayeredWindowForm = false;
            MaxBox.HoverBackColor = Color.FromArgb(20, 5, 0, 0);
            MaxBox.NormalColor = Color.White;
            MaxBox.PressBackColor = Color.FromArgb(80, 10, 0, 0);
            MaxBox.Radius = 3;
            MaxBox.ToolTip = "最大化";
            MinBox.HoverBackColor = Color.FromArgb(20, 5, 0, 0);
            MinBox.NormalColor = Color.White;
            MinBox.PressBackColor = Color.FromArgb(80, 10, 0, 0);
            MinBox.Radius = 3;
            MinBox.ToolTip = "最小化";
            MinimizeBox = false;
            Name = "OrderInsertForm";
            NormalBox.HoverBackColor = Color.FromArgb(20, 5, 0, 0);
            NormalBox.NormalColor = Color.White;
            NormalBox.PressBackColor = Color.FromArgb(80, 10, 0, 0);
            NormalBox.Radius = 3;
            NormalBox.ToolTip = "还原";
            ShowInTaskbar = false;
            Text = "新建工单";
            Load += new System.EventHandler(OrderInsertForm_Load);
            dPanelForm.ResumeLayout(false);
            dPanelForm.PerformLayout();
            dPanelMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DSkinButton dButtonCancel;
        private DSkinButton dButtonSave;
        private DCSkinComboBox dComboBoxProductInfo;
        private DSkinLabel dLabelProductInfo;
        private DSkinLabel dLabelBatchNo;
        private DSkinLabel dLabelOrderNo;
        private DSkinLabel dLabelOrderSN;
        private DSkinTextBox dTextBoxBatchNo;
        private DSkinTextBox dTextBoxOrderNo;
        private DSkinTextBox dTextBoxOrderSN;
        private DSkinPanel dPanelForm;
        private DSkinPanel dPanelMain;
    }
}
