/*
 * Tests of program start-up: login through LoginForm and MasterData.LoginCheck, the remembered
 * user name, sandbox mode keeping settings off disk, and a second instance handing its command
 * line to the first. The form is driven through TestBase's reflection helpers, and Messages
 * answers any message boxes automatically.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ICRSystem.Models;
using Xunit;

namespace ICRSystem.Tests
{
    public class StartTests : TestBase
    {
        [Fact]
        public void FirstStartCreatesAdminWhoLogsIn_AndWrongLoginsAreRefused()
        {
            // On a fresh database the admin user exists with the password 123456.
            using (var form = new LoginForm())
            {
                Field<TextBox>(form, "dSkTextBoxUserName").Text = "admin";
                Field<TextBox>(form, "dSkTextBoxPassword").Text = "wrong";
                // A wrong password shows one message and leaves the dialog result unset.
                Assert.Equal(new[] { "密码不正确!" }, Messages(() => Click(form, "DButtonLogin_Click")));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                Field<TextBox>(form, "dSkTextBoxPassword").Text = "123456";
                // Ticking the remember box before a successful login sets RememberUserName in the
                // settings.
                Field<CheckBox>(form, "dSkCheckBoxRemember").Checked = true;
                Click(form, "DButtonLogin_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.True(Program.Settings.RememberUserName);

            // An unknown user and empty credentials give the same message.
            Assert.False(MasterData.LoginCheck("nobody", "123456", out string message));
            Assert.Equal("用户不存在!", message);
            Assert.False(MasterData.LoginCheck("", "", out message));
            Assert.Equal("用户不存在!", message);

            // A disabled user is refused even when the password, hashed with its salt as the
            // program does, is correct.
            MasterData.Insert(new WorkUserInfo { Username = "off", Salt = "s", Password = MasterData.GenEncodingPassword("pw", "s"), Status = false });
            Assert.False(MasterData.LoginCheck("off", "pw", out message));
            Assert.Equal("用户已禁用!", message);

            // After the users are deleted, InitUser recreates admin with the password taken from
            // Program.Settings.AdminPassword.
            MasterData.DeleteWorkUser();
            Program.Settings.AdminPassword = "k9";
            MasterData.InitUser();
            Assert.True(MasterData.LoginCheck("admin", "k9", out _));
        }

        [Fact]
        public void RememberedUserNameIsFilledInAtTheNextStart_ButNotInSandbox()
        {
            Program.Settings.RememberUserName = true;
            Program.Settings.UserName = "operator1";
            SettingManager.SaveAllSettings();

            SettingManager.LoadAllSettings();
            using (var form = new LoginForm())
            {
                Assert.Equal("operator1", Field<TextBox>(form, "dSkTextBoxUserName").Text);
            }

            // The config file is removed first, so its absence after saving shows that sandbox
            // mode writes nothing.
            File.Delete(Path.Combine(Folder, "ApplicationConfig.json"));
            Program.Sandbox = true;
            SettingManager.SaveAllSettings();
            Assert.False(File.Exists(Path.Combine(Folder, "ApplicationConfig.json")));
        }

        [Fact]
        public void SecondStartHandsItsCommandLineToTheFirst()
        {
            // This process becomes the first instance, and the handler is attached before the
            // second process starts so that no hand-over is missed.
            Assert.True(Program.StartInstance(new string[0]));
            string[] received = null;
            var handedOver = new ManualResetEvent(false);
            InstanceProxy.CommandLineArgsReceived += (s, e) => { received = e.CommandLineArgs; handedOver.Set(); };

            string exe = typeof(Program).Assembly.Location;
            // Under Mono the assembly is run through the mono executable, with the quoted assembly
            // path as its first argument.
            bool mono = Type.GetType("Mono.Runtime") != null;
            using (var second = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, (mono ? $"\"{exe}\" " : "") + "-sandbox file.txt") { UseShellExecute = false }))
            {
                // The second instance must exit with code 0 within 30 seconds, and its arguments
                // arrive without the executable path.
                Assert.True(second.WaitForExit(30000));
                Assert.Equal(0, second.ExitCode);
            }
            Assert.True(handedOver.WaitOne(5000));
            Assert.Equal(new[] { "-sandbox", "file.txt" }, received);
        }
    }
}
