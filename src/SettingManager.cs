/*
 * Loads, saves, resets, exports and imports the two JSON configuration files in the personal
 * folder, keeping the loaded objects in Program.Settings and Program.Parameter. It also zips
 * timestamped backups of the database. LoadInitialSettings must run before anything reads
 * Program.Settings, because the background task it starts reads the update address. Sandbox mode
 * makes both file paths null for every load, save and reset. Save failures from either config
 * share one warning counter.
 */
using HandyModule;
using HandyProcess;
using ICRSystem.Models;
using ICRSystem.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ICRSystem
{
    static class SettingManager
    {
        const string ApplicationConfigFileName = "ApplicationConfig.json";
        const string ParametersConfigFileName = "ParametersConfig.json";
        /// <summary>
        /// Once three warning boxes have been shown, further save failures are ignored for the rest
        /// of the run.
        /// </summary>
        const int SettingsSaveFailWarningLimit = 3;
        static int settingsSaveFailWarningCount;

        /// <summary>
        /// This is null in sandbox mode. File.Exists(null) is false, so ResetSettings deletes
        /// nothing then.
        /// </summary>
        static string ApplicationConfigFilePath => Program.Sandbox ? null : Path.Combine(Program.PersonalFolder, ApplicationConfigFileName);
        static string ParametersConfigFilePath => Program.Sandbox ? null : Path.Combine(Program.PersonalFolder, ParametersConfigFileName);


        public static string BackupFolder => Path.Combine(Program.PersonalFolder, "Backup");

        static ApplicationConfig Settings
        {
            get => Program.Settings;
            set => Program.Settings = value;
        }

        static ParametersConfig Parameter
        {
            get => Program.Parameter;
            set => Program.Parameter = value;
        }

        /// <summary>
        /// Both events are set once by the background task in LoadInitialSettings and are never
        /// reset here, so any wait on them returns from then on.
        /// </summary>
        static readonly ManualResetEvent settingsResetEvent = new ManualResetEvent(false);

        static readonly ManualResetEvent parameterResetEvent = new ManualResetEvent(false);

        public static void LoadInitialSettings()
        {

            LoadApplicationConfig();
            LoadParametersConfig();
            // This runs after both configs are loaded, so Program.Settings exists when the updater
            // reads CheckUpdateURL. Each attached handler only shows a message box.
            Task.Run(() =>
            {
                //通知完成
                settingsResetEvent.Set();
                parameterResetEvent.Set();
                var updater = FSLib.App.SimpleUpdater.Updater.CreateUpdaterInstance(Program.Settings.CheckUpdateURL, "update_c.xml");
                updater.Error += (s, e) => MessageBoxTips.ShowTips($"更新发生了错误：{updater.Context.Exception.Message}");
                updater.UpdatesFound += (s, e) => MessageBoxTips.ShowTips($"发现了新版本：{updater.Context.UpdateInfo.AppVersion}");
                updater.NoUpdatesFound += (s, e) => MessageBoxTips.ShowTips("没有新版本！");
                updater.MinmumVersionRequired += (s, e) => MessageBoxTips.ShowTips("当前版本过低无法使用自动更新！");
            });
        }

        public static void LoadApplicationConfig(bool fallbackSupport = false)
        {
            Settings = SettingsBase<ApplicationConfig>.Load(ApplicationConfigFilePath, BackupFolder, fallbackSupport);
            // The backup flags are forced on after every load, whatever the file contained.
            Settings.CreateBackup = true;
            Settings.CreateWeeklyBackup = true;
            // Every load subscribes the shared failure handler on the newly loaded object.
            Settings.SettingsSaveFailed += Settings_SettingsSaveFailed;
        }

        /// <summary>
        /// 参数初始化
        /// </summary>
        /// <param name="fallbackSupport"></param>
        public static void LoadParametersConfig(bool fallbackSupport = false)
        {
            Parameter = SettingsBase<ParametersConfig>.Load(ParametersConfigFilePath, BackupFolder, fallbackSupport);
            Parameter.CreateBackup = true;
            Parameter.CreateWeeklyBackup = true;
            Parameter.SettingsSaveFailed += Settings_SettingsSaveFailed;
        }

        private static void Settings_SettingsSaveFailed(Exception e)
        {
            // Four failures show three boxes, and the count never goes back down.
            if (settingsSaveFailWarningCount == SettingsSaveFailWarningLimit) return;

            string message;
            // Access-denied and file-not-found errors get a resource text about antivirus or
            // controlled folder access; any other error shows its own message.
            if (e is UnauthorizedAccessException || e is FileNotFoundException)
            {
                message = Resources.YourAntiVirusSoftwareOrTheControlledFolderAccessFeatureInWindows10CouldBeBlockingSystem;
            }
            else
            {
                message = e.Message;
            }

            MessageBoxTips.Show(message, Resources.FailedToSaveSettings, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, -1);
            settingsSaveFailWarningCount++;
        }

        public static void LoadAllSettings()
        {
            LoadApplicationConfig();
            LoadParametersConfig();
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        public static void SaveAllSettings()
        {
            // The null-conditional calls make saving before any load do nothing instead of
            // throwing.
            Settings?.Save(ApplicationConfigFilePath);
            Parameter?.Save(ParametersConfigFilePath);
        }

        public static void SaveApplicationConfigAsync()
        {
            Settings?.SaveAsync(ApplicationConfigFilePath);
        }

        public static void SaveParametersConfigAsync()
        {
            Parameter?.SaveAsync(ParametersConfigFilePath);
        }

        public static void SaveAllSettingsAsync()
        {
            SaveApplicationConfigAsync();
            SaveParametersConfigAsync();
        }

        public static void ResetSettings()
        {
            // Deleting and then reloading gives whatever Load produces without a file, and the new
            // objects replace those in Program.
            if (File.Exists(ApplicationConfigFilePath))
            {
                File.Delete(ApplicationConfigFilePath);
            }
            LoadApplicationConfig();
            if (File.Exists(ParametersConfigFilePath))
            {
                File.Delete(ParametersConfigFilePath);
            }
            LoadParametersConfig();
        }

        public static bool Export(string archivePath, bool settings)
        {
            MemoryStream applicationConfigStream = null, parametersConfigStream = null;

            try
            {
                var streams = new List<ZipEntryInfo>();
                if (settings)
                {
                    // The in-memory objects are serialized, so unsaved changes are included. With
                    // settings false, Compress is given an empty entry list.
                    applicationConfigStream = Settings.SaveToMemoryStream();
                    streams.Add(new ZipEntryInfo(applicationConfigStream, ApplicationConfigFileName));
                    parametersConfigStream = Parameter.SaveToMemoryStream();
                    streams.Add(new ZipEntryInfo(parametersConfigStream, ParametersConfigFileName));
                }

                ZipManager.Compress(archivePath, streams, CompressionLevel.Optimal);

                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.WriteException(ex);
                MessageBoxTips.Show("Error while exporting backup:\r\n" + ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The streams are disposed only after Compress has used them, whether it succeeded
                // or failed.
                if (applicationConfigStream != null) applicationConfigStream.Dispose();
                if (parametersConfigStream != null) parametersConfigStream.Dispose();
            }

            return false;
        }

        public static bool Import(string archivePath)
        {
            try
            {
                //仅解压配置文件 后缀名为json或者xml的文件
                ZipManager.Extract(archivePath, Program.PersonalFolder, true,
                    entry => entry.Name.CheckExtension("json", "xml"));

                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.WriteException(ex);
                MessageBoxTips.Show("Error while importing backup:\r\n" + ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="guid"></param>
        public static void Backup(string guid = "ICRData")
        {
            try
            {
                DebugHelper.WriteLine("开始备份本地数据库文件." + guid);
                // The name is guid plus a timestamp to the second. For example,
                // ICRData-yyyyMMddHHmmss.db goes in the temp folder and the same name with .zip
                // goes in Backup.
                var now = $"{guid}-{DateTime.Now:yyyyMMddHHmmss}";
                string tempFileName = Path.Combine(Path.GetTempPath(), now + ".db");
                // The database file is copied first, and the zip is made from that copy.
                File.Copy(Program.DataFilePath, tempFileName, true);

                if (!Directory.Exists(BackupFolder)) Directory.CreateDirectory(BackupFolder);
                string currentBackupFileName = Path.Combine(BackupFolder, now + ".zip");

                DebugHelper.WriteLine("压缩备份文件：" + currentBackupFileName);
                ZipManager.Compress(currentBackupFileName, new List<ZipEntryInfo> { new ZipEntryInfo(tempFileName) }, CompressionLevel.Optimal);

                // The temp copy is deleted only after compression succeeds, so an earlier
                // exception leaves it in the temp folder.
                if (File.Exists(tempFileName)) File.Delete(tempFileName);
                DebugHelper.WriteLine("本地数据库文件备份完成.");

            }
            catch (Exception ex)
            {
                // Failures are only logged and never rethrown. Frame 0 of the new stack trace is
                // Backup itself.
                DebugHelper.WriteException("Position " + MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + new StackTrace().GetFrame(0).GetMethod().Name + "  " + ex.ToString(), ex.GetType().ToString());
            }
        }
    }
}
