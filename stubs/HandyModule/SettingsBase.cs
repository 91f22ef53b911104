// Stand-in for HandyModule.SettingsBase<T> (the maker's JSON settings base class): load with
// defaults/fallback, save with backup and weekly copies, save to a memory stream.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace HandyModule
{
    public abstract class SettingsBase<T> where T : SettingsBase<T>, new()
    {
        static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            // Collections initialised in the subclass are replaced, not appended to, on load.
            ObjectCreationHandling = ObjectCreationHandling.Replace
        };

        readonly object saveLock = new object();

        [JsonIgnore]
        string backupFolder;

        /// <summary>Before each save, copy the previous file into the backup folder.</summary>
        [JsonIgnore]
        public bool CreateBackup { get; set; }

        /// <summary>After each save, keep one copy per ISO week (Name-yyyyWww.ext) in the backup folder.</summary>
        [JsonIgnore]
        public bool CreateWeeklyBackup { get; set; }

        public event Action<Exception> SettingsSaveFailed;

        /// <summary>
        /// Reads filePath; a missing, empty or unreadable file (or a null path) gives a new T.
        /// With fallbackSupport, the newest readable copy in backupFolder is tried first.
        /// </summary>
        public static T Load(string filePath, string backupFolder = null, bool fallbackSupport = false)
        {
            T settings = null;
            if (!string.IsNullOrEmpty(filePath))
            {
                settings = LoadFile(filePath);
                if (settings == null && fallbackSupport && !string.IsNullOrEmpty(backupFolder) && Directory.Exists(backupFolder))
                {
                    string pattern = Path.GetFileNameWithoutExtension(filePath) + "*" + Path.GetExtension(filePath);
                    foreach (var copy in new DirectoryInfo(backupFolder).GetFiles(pattern).OrderByDescending(f => f.LastWriteTimeUtc))
                    {
                        settings = LoadFile(copy.FullName);
                        if (settings != null) break;
                    }
                }
            }
            if (settings == null) settings = new T();
            settings.backupFolder = backupFolder;
            return settings;
        }

        static T LoadFile(string path)
        {
            try
            {
                if (!File.Exists(path)) return null;
                string json = File.ReadAllText(path, Encoding.UTF8);
                if (string.IsNullOrWhiteSpace(json)) return null;
                return JsonConvert.DeserializeObject<T>(json, JsonSettings);
            }
            catch (Exception ex)
            {
                DebugHelper.WriteException(ex);
                return null;
            }
        }

        string Serialize() => JsonConvert.SerializeObject(this, JsonSettings);

        /// <summary>Writes the JSON to filePath; false (and SettingsSaveFailed) on error, false for a null path.</summary>
        public bool Save(string filePath)
        {
            if (string.IsNullOrEmpty(filePath)) return false;
            try
            {
                lock (saveLock)
                {
                    string json = Serialize();
                    string folder = Path.GetDirectoryName(Path.GetFullPath(filePath));
                    Directory.CreateDirectory(folder);
                    bool backups = !string.IsNullOrEmpty(backupFolder) && (CreateBackup || CreateWeeklyBackup);
                    if (backups) Directory.CreateDirectory(backupFolder);

                    if (CreateBackup && backups && File.Exists(filePath))
                        File.Copy(filePath, Path.Combine(backupFolder, Path.GetFileName(filePath)), true);

                    // Write beside the target first so a failed write leaves the old file intact.
                    string tempPath = filePath + ".tmp";
                    File.WriteAllText(tempPath, json, new UTF8Encoding(false));
                    File.Copy(tempPath, filePath, true);
                    File.Delete(tempPath);

                    if (CreateWeeklyBackup && backups)
                    {
                        string weekly = Path.Combine(backupFolder, Path.GetFileNameWithoutExtension(filePath) + "-" + WeekTag(DateTime.Now) + Path.GetExtension(filePath));
                        if (!File.Exists(weekly)) File.Copy(filePath, weekly);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.WriteException(ex);
                SettingsSaveFailed?.Invoke(ex);
                return false;
            }
        }

        public void SaveAsync(string filePath)
        {
            Task.Run(() => Save(filePath));
        }

        /// <summary>The JSON (UTF-8) in a new stream at position 0.</summary>
        public MemoryStream SaveToMemoryStream()
        {
            var stream = new MemoryStream(new UTF8Encoding(false).GetBytes(Serialize()));
            stream.Position = 0;
            return stream;
        }

        /// <summary>ISO-8601 week, e.g. 2026W51: the week belongs to the year of its Thursday.</summary>
        static string WeekTag(DateTime date)
        {
            DateTime thursday = date.Date.AddDays(3 - ((int)date.DayOfWeek + 6) % 7);
            return thursday.Year + "W" + ((thursday.DayOfYear - 1) / 7 + 1).ToString("00");
        }
    }
}
