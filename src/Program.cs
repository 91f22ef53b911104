/*
 * Starts the application. It keeps a single running instance, loads settings and opens the
 * database under the user's application data folder. It then shows the login form and, only if
 * login returns OK, the main form. A later start only forwards its arguments to the first
 * instance, which restores and activates whichever window is current. Settings are saved on both
 * exit paths.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Security.Principal;
using System.Windows.Forms;
using ICRSystem.Forms;
using ICRSystem.Models;
using HandyModule;
using System.Runtime.Remoting;
using HandyProcess;

namespace ICRSystem
{
    /// <summary>
    /// 程序入口：单实例、设置、数据库、登录和主窗体
    /// </summary>
    public static class Program
    {
        const string InstanceChannelName = "ICRSystem";
        const string InstanceProxyName = "InstanceProxy";

        public static ApplicationConfig Settings { get; set; }
        public static ParametersConfig Parameter { get; set; }
        public static DataManager Manager { get; set; }

        /// <summary>
        /// 以 -sandbox 启动时不读写设置文件
        /// </summary>
        public static bool Sandbox { get; set; }

        /// <summary>
        /// 保存设置文件、备份文件夹和数据库的文件夹
        /// </summary>
        public static string PersonalFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ICRSystem");

        public static string DataFilePath => Path.Combine(PersonalFolder, "ICRData.db");

        /// <summary>
        /// 当前显示的窗体，另一实例启动时将其提到前台
        /// </summary>
        static Form mainWindow;

        [STAThread]
        static void Main(string[] args)
        {
            if (!StartInstance(args))
            {
                return;
            }
            // The event arrives on a remoting thread, so the window is touched through
            // BeginInvoke. mainWindow is still null if another start happens before the login form
            // is assigned.
            InstanceProxy.CommandLineArgsReceived += (sender, e) => mainWindow?.BeginInvoke(new Action(() =>
            {
                if (mainWindow.WindowState == FormWindowState.Minimized) mainWindow.WindowState = FormWindowState.Normal;
                mainWindow.Activate();
            }));
            // This must be set before the settings load, because SettingManager builds null file
            // paths in sandbox mode.
            Sandbox = Array.IndexOf(args, "-sandbox") >= 0;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Directory.CreateDirectory(PersonalFolder);
            SettingManager.LoadInitialSettings();
            Manager = new DataManager(DataFilePath);
            using (LoginForm loginForm = new LoginForm())
            {
                // Tracked so that a second start can bring the login form forward as well.
                mainWindow = loginForm;
                if (loginForm.ShowDialog() != DialogResult.OK)
                {
                    SettingManager.SaveAllSettings();
                    return;
                }
            }
            mainWindow = new MainForm();
            Application.Run(mainWindow);
            SettingManager.SaveAllSettings();
        }

        /// <summary>
        /// 第一个实例在 IPC 通道上公开 InstanceProxy 并返回 true；
        /// 之后的实例把命令行交给第一个实例并返回 false。
        /// </summary>
        internal static bool StartInstance(string[] args)
        {
            try
            {
                // Only one process can own the named server channel. The first registration
                // succeeds, and any exception here sends the caller down the client path.
                ChannelServices.RegisterChannel(new IpcServerChannel(InstanceChannelName), false);
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(InstanceProxy), InstanceProxyName, WellKnownObjectMode.Singleton);
                return true;
            }
            catch (Exception)
            {
                // 通道名已被第一个实例占用
                ChannelServices.RegisterChannel(new IpcClientChannel(), false);
                // The call runs inside the first instance, which raises CommandLineArgsReceived
                // there.
                InstanceProxy proxy = (InstanceProxy)Activator.GetObject(typeof(InstanceProxy), $"ipc://{InstanceChannelName}/{InstanceProxyName}");
                proxy.SetCommandLineArgs(args);
                return false;
            }
        }
    }

    public class InstanceCallbackEventArgs : EventArgs
    {
        public string[] CommandLineArgs { get; private set; }

        internal InstanceCallbackEventArgs(string[] commandLineArgs)
        {
            CommandLineArgs = commandLineArgs;
        }
    }

}
