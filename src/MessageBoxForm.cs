/*
 * A skinned message box that copies the choices of the standard MessageBoxButtons and
 * MessageBoxIcon values. The full constructor takes button labels from resources, hides unused
 * buttons and centres the visible ones in the bottom panel, sets the icon image and plays a sound.
 * Each button's click handler reads the stored Buttons value to pick a DialogResult and passes it
 * to CloseForm. CloseForm then either sets DialogResult or closes the form, depending on
 * IsShowDialog. Pressing the mouse on the bottom panel drags the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Media;
using System.Windows.Forms;
using DSkin;
using DSkin.Animations;
using DSkin.Controls;
using DSkin.DirectUI;
using ICRSystem.Properties;

namespace ICRSystem
{
	/// <summary>
	/// 包含消息文本、标题栏、按钮和符号的消息框，如信息、警告和错误的符号。显示信息或请求决策。
	/// </summary>
	public class MessageBoxForm : BaseForm
	{
		/// <summary>
		/// 按钮类型
		/// </summary>
		public MessageBoxButtons Buttons;

		#region 构造内
		/// <summary>
		/// 构造
		/// </summary>
		public MessageBoxForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 构造
		/// </summary>
		/// <param name="content"></param>
		/// <param name="title"></param>
		/// <param name="buttons"></param>
		/// <param name="icon"></param>
		/// <param name="coefficient"></param>
		public MessageBoxForm(string content, string title, MessageBoxButtons buttons, MessageBoxIcon icon, double coefficient = 1.1)
		{
			InitializeComponent();
			// The coefficient goes straight into the zoom effect and defaults to 1.1.
			Animation.Effect = new EmphasisOnZoomEffect(coefficient);
			// The click handlers read this value later, so it must match the layout chosen below.
			Buttons = buttons;
			dLabelTitle.Text = title;
			dLabelContent.Text = content;
			// These defaults remain for an unlisted buttons value, the default branch. In that
			// case all three buttons stay visible at their designer positions.
			var bt1 = Resources.MessageBoxButtons_Yes;
			var bt2 = Resources.MessageBoxButtons_No;
			var bt3 = Resources.MessageBoxButtons_Cancel;
			switch (buttons)
			{
				case MessageBoxButtons.OK:
					bt1 = Resources.MessageBoxButtons_OK;
					dButton3.Visible = false;
					dButton2.Visible = false;
					// This centres a single button. For example, a 526×72 panel and a 105×37
					// button give x = 263 − 52 = 211 and y = 36 − 18 = 18.
					dButton1.Location = new Point(dPanelBottom.Width / 2 - dButton1.Width / 2, dPanelBottom.Height / 2 - dButton1.Height / 2);
					break;
				case MessageBoxButtons.OKCancel:
					bt1 = Resources.MessageBoxButtons_OK;
					bt3 = Resources.MessageBoxButtons_Cancel;
					// Two-button layouts always use dButton1 and dButton3 and hide the middle one.
					// The second label therefore goes into bt3.
					dButton2.Visible = false;
					// The two buttons sit 20 px apart around the centre line. With a 526-wide
					// panel, dButton1 starts at 263 − 105 − 10 = 148 and dButton3 starts at 263 +
					// 10 = 273.
					dButton1.Location = new Point(dPanelBottom.Width / 2 - dButton1.Width - 10, dPanelBottom.Height / 2 - dButton1.Height / 2);
					dButton3.Location = new Point(dPanelBottom.Width / 2 + 10, dPanelBottom.Height / 2 - dButton3.Height / 2);
					break;
				case MessageBoxButtons.RetryCancel:
					bt1 = Resources.MessageBoxButtons_Retry;
					bt3 = Resources.MessageBoxButtons_Cancel;
					dButton2.Visible = false;
					dButton1.Location = new Point(dPanelBottom.Width / 2 - dButton1.Width - 10, dPanelBottom.Height / 2 - dButton1.Height / 2);
					dButton3.Location = new Point(dPanelBottom.Width / 2 + 10, dPanelBottom.Height / 2 - dButton3.Height / 2);
					break;
				case MessageBoxButtons.YesNo:
					bt1 = Resources.MessageBoxButtons_Yes;
					bt3 = Resources.MessageBoxButtons_No;
					dButton2.Visible = false;
					dButton1.Location = new Point(dPanelBottom.Width / 2 - dButton1.Width - 10, dPanelBottom.Height / 2 - dButton1.Height / 2);
					dButton3.Location = new Point(dPanelBottom.Width / 2 + 10, dPanelBottom.Height / 2 - dButton3.Height / 2);
					break;
				case MessageBoxButtons.AbortRetryIgnore:
					bt1 = Resources.MessageBoxButtons_Abort;
					bt2 = Resources.MessageBoxButtons_Retry;
					bt3 = Resources.MessageBoxButtons_Ignore;
					// dButton2 is centred and the outer buttons sit 10 px from it. For a 526-wide
					// panel the x values are 96, 211 and 325.
					dButton1.Location = new Point(dPanelBottom.Width / 2 - dButton2.Width / 2 - 10 - dButton1.Width, dPanelBottom.Height / 2 - dButton1.Height / 2);
					dButton2.Location = new Point(dPanelBottom.Width / 2 - dButton2.Width / 2, dPanelBottom.Height / 2 - dButton2.Height / 2);
					dButton3.Location = new Point(dPanelBottom.Width / 2 + dButton2.Width / 2 + 10, dPanelBottom.Height / 2 - dButton3.Height / 2);
					break;
				case MessageBoxButtons.YesNoCancel:
					bt1 = Resources.MessageBoxButtons_Yes;
					bt2 = Resources.MessageBoxButtons_No;
					bt3 = Resources.MessageBoxButtons_Cancel;
					dButton1.Location = new Point(dPanelBottom.Width / 2 - dButton2.Width / 2 - 10 - dButton1.Width, dPanelBottom.Height / 2 - dButton1.Height / 2);
					dButton2.Location = new Point(dPanelBottom.Width / 2 - dButton2.Width / 2, dPanelBottom.Height / 2 - dButton2.Height / 2);
					dButton3.Location = new Point(dPanelBottom.Width / 2 + dButton2.Width / 2 + 10, dPanelBottom.Height / 2 - dButton3.Height / 2);
					break;
				default:
					break;
			}

			// The picture box stays visible even for None, which then shows an empty area.
			dPictureBox.Visible = true;
			// Error, Hand and Stop share one value, as do Warning and Exclamation, and Information
			// and Asterisk, so each case also covers its aliases. Any other value shows no image.
			switch (icon)
			{
				case MessageBoxIcon.None:
					dPictureBox.BackgroundImage = null;
					break;
				case MessageBoxIcon.Error:
					dPictureBox.BackgroundImage = Resources.Tips_ErrorZoom;
					break;
				case MessageBoxIcon.Question:
					dPictureBox.BackgroundImage = Resources.Tips_QuestionZoom;
					break;
				case MessageBoxIcon.Warning:
					dPictureBox.BackgroundImage = Resources.Tips_WarningZoom;
					break;
				case MessageBoxIcon.Information:
					dPictureBox.BackgroundImage = Resources.Tips_InformationZoom;
					break;
				default:
					dPictureBox.BackgroundImage = null;
					break;
			}
			//播放消息的系统声音。
			SystemSounds.Exclamation.Play();
			//内容
			dButton1.Text = bt1;
			// Hidden buttons still receive a label. Only their visibility hides them.
			dButton2.Text = bt2;
			dButton3.Text = bt3;
		} 
		#endregion

		#region 事件
		/// <summary>
		/// 按键按下事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DButton1_Click(object sender, EventArgs e)
		{
			// dButton1 always holds the first choice of the set. An unlisted Buttons value gives
			// no result, so the form stays open.
			switch (Buttons)
			{
				case MessageBoxButtons.OK:
					CloseForm(DialogResult.OK);
					break;
				case MessageBoxButtons.OKCancel:
					CloseForm(DialogResult.OK);
					break;
				case MessageBoxButtons.RetryCancel:
					CloseForm(DialogResult.Retry);
					break;
				case MessageBoxButtons.YesNo:
					CloseForm(DialogResult.Yes);
					break;
				case MessageBoxButtons.YesNoCancel:
					CloseForm(DialogResult.Yes);
					break;
				case MessageBoxButtons.AbortRetryIgnore:
					CloseForm(DialogResult.Abort);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// 按键按下事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DButton3_Click(object sender, EventArgs e)
		{
			// OK has no case here because dButton3 is hidden in that layout.
			switch (Buttons)
			{
				case MessageBoxButtons.OKCancel:
					CloseForm(DialogResult.Cancel);
					break;
				case MessageBoxButtons.RetryCancel:
					CloseForm(DialogResult.Cancel);
					break;
				case MessageBoxButtons.YesNo:
					CloseForm(DialogResult.No);
					break;
				case MessageBoxButtons.YesNoCancel:
					CloseForm(DialogResult.Cancel);
					break;
				case MessageBoxButtons.AbortRetryIgnore:
					CloseForm(DialogResult.Ignore);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// 按键按下事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DButton2_Click(object sender, EventArgs e)
		{
			// dButton2 is only visible in the two three-button layouts, so only those two are
			// handled.
			switch (Buttons)
			{
				case MessageBoxButtons.YesNoCancel:
					CloseForm(DialogResult.No);
					break;
				case MessageBoxButtons.AbortRetryIgnore:
					CloseForm(DialogResult.Retry);
					break;
				default:
					break;
			}
		}
		#endregion

		/// <summary>
		/// 关闭窗体
		/// </summary>
		/// <param name="dialogResult"></param>
		public void CloseForm(DialogResult dialogResult = DialogResult.Cancel)
		{
			// A maximized window is set back to Normal before the result is applied or the form
			// closes.
			if (WindowState == FormWindowState.Maximized)
			{
				WindowState = FormWindowState.Normal;
			}
			// On a form shown with ShowDialog, assigning DialogResult ends the modal loop and
			// becomes the return value. In the other branch the passed result is not stored.
			if (IsShowDialog)
			{
				DialogResult = dialogResult;
			}
			else
			{
				Close();
			}
		}

		/// <summary>
		/// 拖动移动窗体
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MoveForm(object sender, MouseEventArgs e)
		{
			// This handler is wired to dPanelBottom's MouseDown, so the form's handle is passed
			// when the bottom panel is pressed.
			NativeMethods.MouseToMoveControl(Handle);
		}

		/// <summary>
		/// 是否是Dialog对话框窗体
		/// </summary>
		[Description("是否是Dialog对话框窗体")]
		public bool IsShowDialog { get; set; } = true;

		#region 设计器
		private IContainer components;
		private DSkinPanel dPanelBottom;
		private DSkinButton dButton1;
		private DSkinButton dButton2;
		private DSkinButton dButton3;
		private DSkinLabel dLabelContent;
		private DSkinLabel dLabelTitle;
		private DSkinPictureBox dPictureBox;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Only a non-null container is disposed, and the base class then releases the form
			// itself.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the child controls and wires the three Click handlers and the panel's MouseDown.
		/// Docking follows reverse add order, so the last-added dPanelBottom claims the bottom
		/// first. dPictureBox then takes the top, dLabelTitle sits below it, and dLabelContent
		/// fills the space left. Changing the Controls.Add order changes this stacking.
		/// </summary>
		private void InitializeComponent()
		{
			dPanelBottom = new DSkinPanel();
			dButton1 = new DSkinButton();
			dButton2 = new DSkinButton();
			dButton3 = new DSkinButton();
			dLabelContent = new DSkinLabel();
			dLabelTitle = new DSkinLabel();
			dPictureBox = new DSkinPictureBox();
			dPanelBottom.SuspendLayout();
			SuspendLayout();
			// 
			// dPanelBottom
			// 
			dPanelBottom.BackColor = Color.Transparent;
			dPanelBottom.Controls.Add(dButton1);
			dPanelBottom.Controls.Add(dButton2);
			dPanelBottom.Controls.Add(dButton3);
			dPanelBottom.Dock = DockStyle.Bottom;
			dPanelBottom.Location = new Point(19, 272);
			dPanelBottom.Name = "dPanelBottom";
			dPanelBottom.RightBottom = null;
			dPanelBottom.Size = new Size(526, 72);
			dPanelBottom.TabIndex = 28;
			dPanelBottom.Text = "dSkinPanel1";
			dPanelBottom.MouseDown += new MouseEventHandler(MoveForm);
			// 
			// dButton1
			// 
			dButton1.AdaptImage = true;
			dButton1.Anchor = AnchorStyles.Bottom;
			dButton1.BaseColor = Color.DodgerBlue;
			dButton1.ButtonBorderColor = Color.Transparent;
			dButton1.ButtonBorderWidth = 1;
			dButton1.DialogResult = DialogResult.None;
			dButton1.EffectValue = 2;
			dButton1.Font = new Font("微软雅黑", 11F);
			dButton1.ForeColor = Color.White;
			dButton1.HoverColor = Color.Empty;
			dButton1.HoverImage = null;
			dButton1.Location = new Point(102, 23);
			dButton1.Name = "dButton1";
			dButton1.NormalImage = null;
			dButton1.PressColor = Color.Empty;
			dButton1.PressedImage = null;
			dButton1.Radius = 10;
			dButton1.ShowButtonBorder = true;
			dButton1.Size = new Size(105, 37);
			dButton1.TabIndex = 20;
			dButton1.Text = "确定";
			dButton1.TextAlign = ContentAlignment.MiddleCenter;
			dButton1.TextEffect = (TextEffects)3;
			dButton1.TextPadding = 0;
			dButton1.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dButton1.Click += new EventHandler(DButton1_Click);
			// 
			// dButton2
			// 
			dButton2.AdaptImage = true;
			dButton2.Anchor = AnchorStyles.Bottom;
			dButton2.BaseColor = Color.FromArgb(255, 128, 0);
			dButton2.ButtonBorderColor = Color.Transparent;
			dButton2.ButtonBorderWidth = 1;
			dButton2.DialogResult = DialogResult.None;
			dButton2.EffectValue = 2;
			dButton2.Font = new Font("微软雅黑", 11F);
			dButton2.ForeColor = Color.White;
			dButton2.HoverColor = Color.Empty;
			dButton2.HoverImage = null;
			dButton2.Location = new Point(213, 23);
			dButton2.Name = "dButton2";
			dButton2.NormalImage = null;
			dButton2.PressColor = Color.Empty;
			dButton2.PressedImage = null;
			dButton2.Radius = 10;
			dButton2.ShowButtonBorder = true;
			dButton2.Size = new Size(105, 37);
			dButton2.TabIndex = 18;
			dButton2.Text = "重试";
			dButton2.TextAlign = ContentAlignment.MiddleCenter;
			dButton2.TextEffect = (TextEffects)3;
			dButton2.TextPadding = 0;
			dButton2.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dButton2.Click += new EventHandler(DButton2_Click);
			// 
			// dButton3
			// 
			dButton3.AdaptImage = true;
			dButton3.Anchor = AnchorStyles.Bottom;
			dButton3.BaseColor = Color.Silver;
			dButton3.ButtonBorderColor = Color.Transparent;
			dButton3.ButtonBorderWidth = 1;
			dButton3.DialogResult = DialogResult.None;
			dButton3.EffectValue = 2;
			dButton3.Font = new Font("微软雅黑", 11F);
			dButton3.ForeColor = Color.Black;
			dButton3.HoverColor = Color.Empty;
			dButton3.HoverImage = null;
			dButton3.Location = new Point(324, 23);
			dButton3.Name = "dButton3";
			dButton3.NormalImage = null;
			dButton3.PressColor = Color.Empty;
			dButton3.PressedImage = null;
			dButton3.Radius = 10;
			dButton3.ShowButtonBorder = true;
			dButton3.Size = new Size(105, 37);
			dButton3.TabIndex = 18;
			dButton3.Text = "取消";
			dButton3.TextAlign = ContentAlignment.MiddleCenter;
			dButton3.TextEffect = (TextEffects)3;
			dButton3.TextPadding = 0;
			dButton3.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			dButton3.Click += new EventHandler(DButton3_Click);
			// 
			// dLabelContent
			// 
			dLabelContent.AutoSize = false;
			dLabelContent.Dock = DockStyle.Fill;
			dLabelContent.EffectValue = 2;
			dLabelContent.Enabled = false;
			dLabelContent.Font = new Font("微软雅黑", 11F);
			dLabelContent.ForeColor = Color.FromArgb(64, 64, 64);
			dLabelContent.Location = new Point(19, 168);
			dLabelContent.Name = "dLabelContent";
			dLabelContent.Size = new Size(526, 104);
			dLabelContent.TabIndex = 25;
			dLabelContent.Text = "提示消息";
			dLabelContent.TextAlign = ContentAlignment.MiddleCenter;
			dLabelContent.TextEffect = (TextEffects)3;
			dLabelContent.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			// 
			// dLabelTitle
			// 
			dLabelTitle.AutoSize = false;
			dLabelTitle.Dock = DockStyle.Top;
			dLabelTitle.EffectValue = 2;
			dLabelTitle.Enabled = false;
			dLabelTitle.Font = new Font("微软雅黑", 18F);
			dLabelTitle.ForeColor = Color.Black;
			dLabelTitle.Location = new Point(19, 117);
			dLabelTitle.Name = "dLabelTitle";
			dLabelTitle.Size = new Size(526, 51);
			dLabelTitle.TabIndex = 27;
			dLabelTitle.Text = "消息";
			dLabelTitle.TextAlign = ContentAlignment.MiddleCenter;
			dLabelTitle.TextEffect = (TextEffects)3;
			dLabelTitle.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			// 
			// dPictureBox
			// 
			dPictureBox.BackgroundImageLayout = ImageLayout.Center;
			dPictureBox.Dock = DockStyle.Top;
			dPictureBox.Enabled = false;
			dPictureBox.Image = null;
			dPictureBox.Images = null;
			dPictureBox.Location = new Point(19, 19);
			dPictureBox.Name = "dPictureBox";
			dPictureBox.Size = new Size(526, 98);
			dPictureBox.TabIndex = 26;
			dPictureBox.Text = "dPictureBox";
			// 
			// MessageBoxForm
			// 
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.Transparent;
			BackgroundImage = Resources.Tips_ZoomMsgBG;
			CanResize = false;
			CaptionHeight = 4;
			CaptionOffset = new Point(0, -50);
			ClientSize = new Size(564, 363);
			Controls.Add(dLabelContent);
			Controls.Add(dLabelTitle);
			Controls.Add(dPictureBox);
			Controls.Add(dPanelBottom);
			DoubleClickMaximized = false;
			IconRectangle = new Rectangle(5, -55, 16, 16);
			Name = "MessageBoxForm";
			Padding = new Padding(15);
			ShowSystemButtons = false;
			StartPosition = FormStartPosition.CenterParent;
			SudokuDrawBackImage = true;
			SudokuPartitionWidth = new Padding(35);
			Text = "Message";
			dPanelBottom.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
	}
}
