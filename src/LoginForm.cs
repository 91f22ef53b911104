/*
 * Builds the login dialog. The constructor first makes sure a default user exists, then restores
 * the remembered user name from Program.Settings. Clicking the login button, which is also the
 * AcceptButton so Enter triggers it, sends both text boxes to MasterData.LoginCheck. On failure it
 * shows the returned message. On success it writes the checkbox state and user name back to
 * settings and sets DialogResult to OK, which ends a dialog shown with ShowDialog.
 */
using DSkin.Forms;
using ICRSystem.Models;
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ICRSystem
{
    public partial class LoginForm : BaseForm
    {
        public LoginForm()
        {
            InitializeComponent();
            MasterData.InitUser();
            // The checkbox mirrors the stored flag, and the saved name is filled in only when that
            // flag is set.
            dSkCheckBoxRemember.Checked = Program.Settings.RememberUserName;
            if (Program.Settings.RememberUserName)
            {
                this.dSkTextBoxUserName.Text = Program.Settings.UserName;
            }
        }

        public LoginForm(string name)
            : this()
        {
            this.dSkLabelTitle.Text = name;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            // The header band takes the owner's BackColor, except when the owner has a background
            // image or there is no owner; in those cases it keeps the same green the designer
            // assigns.
            if (this.Owner != null)
            {
                if (this.Owner.BackgroundImage != null)
                {
                    this.dBaseControlTop2.BackColor = Color.FromArgb(48, 166, 106);
                }
                else
                {
                    this.dBaseControlTop2.BackColor = this.Owner.BackColor;
                }
            }
            else
            {
                this.dBaseControlTop2.BackColor = Color.FromArgb(48, 166, 106);
            }
        }




        private void LoginForm_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so focus returns to the user name box each time the form
            // is activated again.
            this.dSkTextBoxUserName.Focus();
        }

        private void DButtonLogin_Click(object sender, EventArgs e)
        {
            string message;
            if (!MasterData.LoginCheck(dSkTextBoxUserName.Text, dSkTextBoxPassword.Text, out message))
            {
                MessageBoxTips.Show(message, "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The password text is kept; only focus moves back to the user name.
                this.dSkTextBoxUserName.Focus();
                return;
            }
            Program.Settings.RememberUserName = dSkCheckBoxRemember.Checked;
            // The name is stored even when the box is unchecked; the constructor ignores it unless
            // RememberUserName is true.
            Program.Settings.UserName = dSkTextBoxUserName.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }


    }
}
