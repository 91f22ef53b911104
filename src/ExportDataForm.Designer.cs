namespace ICRSystem
{
    partial class ExportDataForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dPanelOperation = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel7 = new DSkin.Controls.DSkinPanel();
            this.dTextBoxDirectoryPath = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel6 = new DSkin.Controls.DSkinPanel();
            this.dTextBoxQuantity = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel5 = new DSkin.Controls.DSkinPanel();
            this.dDtpValidityDate = new DSkin.Controls.DSkinDateTimePicker();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.dDtpProductDate = new DSkin.Controls.DSkinDateTimePicker();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dComboBoxProductInfo = new DSkin.Controls.DCSkinComboBox();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dTextBoxBatchCode = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinNewPanel9 = new DSkin.Controls.DSkinNewPanel();
            this.dButtonCancel = new DSkin.Controls.DSkinButton();
            this.dButtonOK = new DSkin.Controls.DSkinButton();
            this.dButtonQuery = new DSkin.DirectUI.DuiButton();
            this.dGridListData = new DSkin.Controls.DSkinGridList();
            this.dPanelMain = new DSkin.Controls.DSkinPanel();
            this.dPanelOperation.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel7.SuspendLayout();
            this.dSkinPanel6.SuspendLayout();
            this.dSkinPanel5.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinNewPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGridListData)).BeginInit();
            this.dPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dPanelOperation
            // 
            this.dPanelOperation.BackColor = System.Drawing.Color.Transparent;
            this.dPanelOperation.Borders.AllColor = System.Drawing.Color.DarkGray;
            this.dPanelOperation.Borders.BottomColor = System.Drawing.Color.DarkGray;
            this.dPanelOperation.Borders.LeftColor = System.Drawing.Color.DarkGray;
            this.dPanelOperation.Borders.RightColor = System.Drawing.Color.DarkGray;
            this.dPanelOperation.Borders.TopColor = System.Drawing.Color.DarkGray;
            this.dPanelOperation.Controls.Add(this.dSkinPanel1);
            this.dPanelOperation.Controls.Add(this.dSkinNewPanel9);
            this.dPanelOperation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dPanelOperation.Location = new System.Drawing.Point(0, 362);
            this.dPanelOperation.Name = "dPanelOperation";
            this.dPanelOperation.RightBottom = null;
            this.dPanelOperation.Size = new System.Drawing.Size(842, 300);
            this.dPanelOperation.TabIndex = 11;
            this.dPanelOperation.Text = "dSkinPanel1";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinPanel7);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel6);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel5);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel4);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel3);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = null;
            this.dSkinPanel1.Size = new System.Drawing.Size(542, 300);
            this.dSkinPanel1.TabIndex = 30;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinPanel7
            // 
            this.dSkinPanel7.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel7.Controls.Add(this.dTextBoxDirectoryPath);
            this.dSkinPanel7.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel7.Location = new System.Drawing.Point(0, 175);
            this.dSkinPanel7.Name = "dSkinPanel7";
            this.dSkinPanel7.RightBottom = null;
            this.dSkinPanel7.Size = new System.Drawing.Size(542, 35);
            this.dSkinPanel7.TabIndex = 41;
            this.dSkinPanel7.Text = "dSkinPanel7";
            // 
            // dTextBoxDirectoryPath
            // 
            this.dTextBoxDirectoryPath.BitmapCache = false;
            this.dTextBoxDirectoryPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dTextBoxDirectoryPath.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxDirectoryPath.Location = new System.Drawing.Point(100, 0);
            this.dTextBoxDirectoryPath.Name = "dTextBoxDirectoryPath";
            this.dTextBoxDirectoryPath.Size = new System.Drawing.Size(442, 35);
            this.dTextBoxDirectoryPath.TabIndex = 36;
            this.dTextBoxDirectoryPath.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxDirectoryPath.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxDirectoryPath.WaterText = "";
            this.dTextBoxDirectoryPath.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.dTextBoxDirectoryPath.Click += new System.EventHandler(this.DTextBoxDirectoryPath_Click);
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dSkinLabel5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel5.Location = new System.Drawing.Point(0, 0);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(100, 35);
            this.dSkinLabel5.TabIndex = 34;
            this.dSkinLabel5.Text = "导出路径:";
            this.dSkinLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPanel6
            // 
            this.dSkinPanel6.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel6.Controls.Add(this.dTextBoxQuantity);
            this.dSkinPanel6.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel6.Location = new System.Drawing.Point(0, 140);
            this.dSkinPanel6.Name = "dSkinPanel6";
            this.dSkinPanel6.RightBottom = null;
            this.dSkinPanel6.Size = new System.Drawing.Size(542, 35);
            this.dSkinPanel6.TabIndex = 40;
            this.dSkinPanel6.Text = "dSkinPanel6";
            // 
            // dTextBoxQuantity
            // 
            this.dTextBoxQuantity.BitmapCache = false;
            this.dTextBoxQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dTextBoxQuantity.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxQuantity.Location = new System.Drawing.Point(100, 0);
            this.dTextBoxQuantity.Name = "dTextBoxQuantity";
            this.dTextBoxQuantity.Size = new System.Drawing.Size(442, 35);
            this.dTextBoxQuantity.TabIndex = 36;
            this.dTextBoxQuantity.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxQuantity.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxQuantity.WaterText = "";
            this.dTextBoxQuantity.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.dSkinLabel4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel4.Location = new System.Drawing.Point(0, 0);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(100, 35);
            this.dSkinLabel4.TabIndex = 34;
            this.dSkinLabel4.Text = "导出数量:";
            this.dSkinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPanel5
            // 
            this.dSkinPanel5.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel5.Controls.Add(this.dDtpValidityDate);
            this.dSkinPanel5.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel5.Location = new System.Drawing.Point(0, 105);
            this.dSkinPanel5.Name = "dSkinPanel5";
            this.dSkinPanel5.RightBottom = null;
            this.dSkinPanel5.Size = new System.Drawing.Size(542, 35);
            this.dSkinPanel5.TabIndex = 39;
            this.dSkinPanel5.Text = "dSkinPanel5";
            // 
            // dDtpValidityDate
            // 
            this.dDtpValidityDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dDtpValidityDate.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dDtpValidityDate.Location = new System.Drawing.Point(100, 0);
            this.dDtpValidityDate.Name = "dDtpValidityDate";
            this.dDtpValidityDate.Size = new System.Drawing.Size(442, 33);
            this.dDtpValidityDate.TabIndex = 35;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.dSkinLabel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel3.Location = new System.Drawing.Point(0, 0);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(100, 35);
            this.dSkinLabel3.TabIndex = 34;
            this.dSkinLabel3.Text = "有效期至:";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel4.Controls.Add(this.dDtpProductDate);
            this.dSkinPanel4.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel4.Location = new System.Drawing.Point(0, 70);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = null;
            this.dSkinPanel4.Size = new System.Drawing.Size(542, 35);
            this.dSkinPanel4.TabIndex = 38;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // dDtpProductDate
            // 
            this.dDtpProductDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dDtpProductDate.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dDtpProductDate.Location = new System.Drawing.Point(100, 0);
            this.dDtpProductDate.Name = "dDtpProductDate";
            this.dDtpProductDate.Size = new System.Drawing.Size(442, 33);
            this.dDtpProductDate.TabIndex = 35;
            this.dDtpProductDate.ValueChanged += new System.EventHandler(this.DDtpProductDate_ValueChanged);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.dSkinLabel2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.Location = new System.Drawing.Point(0, 0);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(100, 35);
            this.dSkinLabel2.TabIndex = 34;
            this.dSkinLabel2.Text = "生产日期:";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.dComboBoxProductInfo);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel7);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 35);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = null;
            this.dSkinPanel2.Size = new System.Drawing.Size(542, 35);
            this.dSkinPanel2.TabIndex = 37;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dComboBoxProductInfo
            // 
            this.dComboBoxProductInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dComboBoxProductInfo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dComboBoxProductInfo.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.dComboBoxProductInfo.FormattingEnabled = true;
            this.dComboBoxProductInfo.Location = new System.Drawing.Point(100, 0);
            this.dComboBoxProductInfo.Name = "dComboBoxProductInfo";
            this.dComboBoxProductInfo.Size = new System.Drawing.Size(442, 34);
            this.dComboBoxProductInfo.TabIndex = 35;
            this.dComboBoxProductInfo.WaterText = "";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.dSkinLabel7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel7.Location = new System.Drawing.Point(0, 0);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(100, 35);
            this.dSkinLabel7.TabIndex = 34;
            this.dSkinLabel7.Text = "产品信息:";
            this.dSkinLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.dTextBoxBatchCode);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel3.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = null;
            this.dSkinPanel3.Size = new System.Drawing.Size(542, 35);
            this.dSkinPanel3.TabIndex = 35;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dTextBoxBatchCode
            // 
            this.dTextBoxBatchCode.BitmapCache = false;
            this.dTextBoxBatchCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dTextBoxBatchCode.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxBatchCode.Location = new System.Drawing.Point(100, 0);
            this.dTextBoxBatchCode.Name = "dTextBoxBatchCode";
            this.dTextBoxBatchCode.Size = new System.Drawing.Size(442, 35);
            this.dTextBoxBatchCode.TabIndex = 37;
            this.dTextBoxBatchCode.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxBatchCode.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxBatchCode.WaterText = "";
            this.dTextBoxBatchCode.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dSkinLabel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(100, 35);
            this.dSkinLabel1.TabIndex = 34;
            this.dSkinLabel1.Text = "批次代码:";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinNewPanel9
            // 
            this.dSkinNewPanel9.BackColor = System.Drawing.Color.Transparent;
            this.dSkinNewPanel9.Controls.Add(this.dButtonCancel);
            this.dSkinNewPanel9.Controls.Add(this.dButtonOK);
            this.dSkinNewPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.dSkinNewPanel9.Location = new System.Drawing.Point(542, 0);
            this.dSkinNewPanel9.Name = "dSkinNewPanel9";
            this.dSkinNewPanel9.Padding = new System.Windows.Forms.Padding(20, 5, 20, 5);
            this.dSkinNewPanel9.Size = new System.Drawing.Size(300, 300);
            this.dSkinNewPanel9.TabIndex = 33;
            this.dSkinNewPanel9.Text = "dSkinNewPanel9";
            // 
            // dButtonCancel
            // 
            this.dButtonCancel.AdaptImage = true;
            this.dButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dButtonCancel.BaseColor = System.Drawing.Color.FromArgb(254, 86, 35);
            this.dButtonCancel.ButtonBorderColor = System.Drawing.Color.FromArgb(254, 86, 35);
            this.dButtonCancel.ButtonBorderWidth = 1;
            this.dButtonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dButtonCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dButtonCancel.ForeColor = System.Drawing.Color.White;
            this.dButtonCancel.HoverColor = System.Drawing.Color.Empty;
            this.dButtonCancel.HoverImage = null;
            this.dButtonCancel.Location = new System.Drawing.Point(177, 238);
            this.dButtonCancel.Name = "dButtonCancel";
            this.dButtonCancel.NormalImage = null;
            this.dButtonCancel.PressColor = System.Drawing.Color.Empty;
            this.dButtonCancel.PressedImage = null;
            this.dButtonCancel.Radius = 5;
            this.dButtonCancel.ShowButtonBorder = true;
            this.dButtonCancel.Size = new System.Drawing.Size(100, 40);
            this.dButtonCancel.TabIndex = 27;
            this.dButtonCancel.Text = "取消";
            this.dButtonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonCancel.TextPadding = 0;
            this.dButtonCancel.Click += new System.EventHandler(this.DButtonCancel_Click);
            // 
            // dButtonOK
            // 
            this.dButtonOK.AdaptImage = true;
            this.dButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dButtonOK.BaseColor = System.Drawing.Color.FromArgb(0, 149, 135);
            this.dButtonOK.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 149, 135);
            this.dButtonOK.ButtonBorderWidth = 1;
            this.dButtonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dButtonOK.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dButtonOK.ForeColor = System.Drawing.Color.White;
            this.dButtonOK.HoverColor = System.Drawing.Color.Empty;
            this.dButtonOK.HoverImage = null;
            this.dButtonOK.Location = new System.Drawing.Point(36, 238);
            this.dButtonOK.Name = "dButtonOK";
            this.dButtonOK.NormalImage = null;
            this.dButtonOK.PressColor = System.Drawing.Color.Empty;
            this.dButtonOK.PressedImage = null;
            this.dButtonOK.Radius = 5;
            this.dButtonOK.ShowButtonBorder = true;
            this.dButtonOK.Size = new System.Drawing.Size(108, 40);
            this.dButtonOK.TabIndex = 29;
            this.dButtonOK.Text = "确认";
            this.dButtonOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonOK.TextPadding = 0;
            this.dButtonOK.Click += new System.EventHandler(this.DButtonOK_Click);
            // 
            // dButtonQuery
            // 
            this.dButtonQuery.BaseColor = System.Drawing.Color.FromArgb(192, 255, 160);
            this.dButtonQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dButtonQuery.HoverColor = System.Drawing.Color.FromArgb(100, 192, 255, 160);
            this.dButtonQuery.Location = new System.Drawing.Point(25, 17);
            this.dButtonQuery.Name = "dButtonQuery";
            this.dButtonQuery.PressColor = System.Drawing.Color.FromArgb(50, 192, 255, 160);
            this.dButtonQuery.Size = new System.Drawing.Size(101, 38);
            this.dButtonQuery.Text = "查询";
            this.dButtonQuery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dGridListData
            // 
            this.dGridListData.BackPageButton.AdaptImage = true;
            this.dGridListData.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dGridListData.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dGridListData.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.BackPageButton.Location = new System.Drawing.Point(686, 4);
            this.dGridListData.BackPageButton.Name = "BtnBackPage";
            this.dGridListData.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dGridListData.BackPageButton.Radius = 0;
            this.dGridListData.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.dGridListData.BackPageButton.Text = "上一页";
            this.dGridListData.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dGridListData.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.Borders.AllColor = System.Drawing.Color.Silver;
            this.dGridListData.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dGridListData.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dGridListData.Borders.RightColor = System.Drawing.Color.Silver;
            this.dGridListData.Borders.TopColor = System.Drawing.Color.Silver;
            this.dGridListData.ColumnHeight = 40;
            this.dGridListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGridListData.DoubleItemsBackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dGridListData.EnabledOrder = true;
            this.dGridListData.EnablePage = false;
            this.dGridListData.FirstPageButton.AdaptImage = true;
            this.dGridListData.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dGridListData.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dGridListData.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.FirstPageButton.Location = new System.Drawing.Point(638, 4);
            this.dGridListData.FirstPageButton.Name = "BtnFistPage";
            this.dGridListData.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dGridListData.FirstPageButton.Radius = 0;
            this.dGridListData.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.dGridListData.FirstPageButton.Text = "首页";
            this.dGridListData.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dGridListData.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.ForeColor = System.Drawing.Color.Gray;
            this.dGridListData.GoPageButton.AdaptImage = true;
            this.dGridListData.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dGridListData.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.dGridListData.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dGridListData.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.dGridListData.GoPageButton.Name = "BtnGoPage";
            this.dGridListData.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dGridListData.GoPageButton.Radius = 0;
            this.dGridListData.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.dGridListData.GoPageButton.Text = "跳转";
            this.dGridListData.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dGridListData.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.GridLineColor = System.Drawing.Color.Silver;
            this.dGridListData.GridLineShowMode = DSkin.Controls.GridLineShowModes.ShowHLine;
            this.dGridListData.HeaderFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dGridListData.HScrollBar.AutoSize = false;
            this.dGridListData.HScrollBar.Fillet = true;
            this.dGridListData.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.HScrollBar.Location = new System.Drawing.Point(0, 56);
            this.dGridListData.HScrollBar.Name = "";
            this.dGridListData.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dGridListData.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.dGridListData.HScrollBar.Size = new System.Drawing.Size(842, 12);
            this.dGridListData.HScrollBar.Visible = false;
            this.dGridListData.LastPageButton.AdaptImage = true;
            this.dGridListData.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dGridListData.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dGridListData.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.LastPageButton.Location = new System.Drawing.Point(794, 4);
            this.dGridListData.LastPageButton.Name = "BtnLastPage";
            this.dGridListData.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dGridListData.LastPageButton.Radius = 0;
            this.dGridListData.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.dGridListData.LastPageButton.Text = "末页";
            this.dGridListData.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dGridListData.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.Location = new System.Drawing.Point(0, 0);
            this.dGridListData.Name = "dGridListData";
            this.dGridListData.NextPageButton.AdaptImage = true;
            this.dGridListData.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.dGridListData.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dGridListData.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.dGridListData.NextPageButton.Location = new System.Drawing.Point(740, 4);
            this.dGridListData.NextPageButton.Name = "BtnNextPage";
            this.dGridListData.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.dGridListData.NextPageButton.Radius = 0;
            this.dGridListData.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.dGridListData.NextPageButton.Text = "下一页";
            this.dGridListData.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dGridListData.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dGridListData.RowHeight = 40;
            this.dGridListData.SelectedItem = null;
            this.dGridListData.Size = new System.Drawing.Size(842, 362);
            this.dGridListData.TabIndex = 12;
            this.dGridListData.Text = "dGridListData";
            this.dGridListData.VScrollBar.AutoSize = false;
            this.dGridListData.VScrollBar.BitmapCache = true;
            this.dGridListData.VScrollBar.Fillet = true;
            this.dGridListData.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dGridListData.VScrollBar.LargeChange = 1000;
            this.dGridListData.VScrollBar.Location = new System.Drawing.Point(829, 1);
            this.dGridListData.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.dGridListData.VScrollBar.Maximum = 10000;
            this.dGridListData.VScrollBar.Name = "";
            this.dGridListData.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.dGridListData.VScrollBar.Size = new System.Drawing.Size(12, 319);
            this.dGridListData.VScrollBar.SmallChange = 500;
            this.dGridListData.VScrollBar.Visible = false;
            this.dGridListData.Click += new System.EventHandler(this.DGridListData_Click);
            // 
            // dPanelMain
            // 
            this.dPanelMain.BackColor = System.Drawing.Color.FromArgb(180, 255, 255, 255);
            this.dPanelMain.Controls.Add(this.dGridListData);
            this.dPanelMain.Controls.Add(this.dPanelOperation);
            this.dPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dPanelMain.Location = new System.Drawing.Point(4, 34);
            this.dPanelMain.Name = "dPanelMain";
            this.dPanelMain.RightBottom = null;
            this.dPanelMain.Size = new System.Drawing.Size(842, 662);
            this.dPanelMain.TabIndex = 13;
            this.dPanelMain.Text = "dSkinPanel1";
            // 
            // ExportDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 700);
            this.CloseBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.CloseBox.Radius = 3;
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.dPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IsLayeredWindowForm = false;
            this.MaxBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.MaxBox.NormalColor = System.Drawing.Color.White;
            this.MaxBox.PressBackColor = System.Drawing.Color.FromArgb(80, 10, 0, 0);
            this.MaxBox.Radius = 3;
            this.MaxBox.ToolTip = "最大化";
            this.MinBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.MinBox.NormalColor = System.Drawing.Color.White;
            this.MinBox.PressBackColor = System.Drawing.Color.FromArgb(80, 10, 0, 0);
            this.MinBox.Radius = 3;
            this.MinBox.ToolTip = "最小化";
            this.MinimizeBox = false;
            this.Name = "ExportDataForm";
            this.NormalBox.HoverBackColor = System.Drawing.Color.FromArgb(20, 5, 0, 0);
            this.NormalBox.NormalColor = System.Drawing.Color.White;
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(80, 10, 0, 0);
            this.NormalBox.Radius = 3;
            this.NormalBox.ToolTip = "还原";
            this.ShowInTaskbar = false;
            this.Text = "工单确认";
            this.Load += new System.EventHandler(this.ExportDataForm_Load);
            this.dPanelOperation.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel7.ResumeLayout(false);
            this.dSkinPanel7.PerformLayout();
            this.dSkinPanel6.ResumeLayout(false);
            this.dSkinPanel6.PerformLayout();
            this.dSkinPanel5.ResumeLayout(false);
            this.dSkinPanel4.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.dSkinNewPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGridListData)).EndInit();
            this.dPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPanel dPanelOperation;
        private DSkin.DirectUI.DuiButton dButtonQuery;
        private DSkin.Controls.DSkinGridList dGridListData;
        private DSkin.Controls.DSkinPanel dPanelMain;
        private DSkin.Controls.DSkinButton dButtonOK;
        private DSkin.Controls.DSkinButton dButtonCancel;
        private DSkin.Controls.DSkinNewPanel dSkinNewPanel9;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinPanel dSkinPanel5;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinDateTimePicker dDtpValidityDate;
        private DSkin.Controls.DSkinDateTimePicker dDtpProductDate;
        private DSkin.Controls.DSkinPanel dSkinPanel6;
        private DSkin.Controls.DSkinTextBox dTextBoxQuantity;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinTextBox dTextBoxBatchCode;
        private DSkin.Controls.DCSkinComboBox dComboBoxProductInfo;
        private DSkin.Controls.DSkinPanel dSkinPanel7;
        private DSkin.Controls.DSkinTextBox dTextBoxDirectoryPath;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
    }
}
