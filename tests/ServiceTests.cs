/*
 * Tests for the settings archive, backup and print-queue services, each run in the fresh personal
 * folder and database that TestBase sets up. Settings tests write through SettingManager and then
 * inspect the resulting zip or config files. The print-queue test fills the database through
 * Program.Manager and then calls the statically imported PackageManager methods in order, since
 * each call depends on which codes earlier calls have handed out.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;
using static ICRSystem.PackageManager;

namespace ICRSystem.Tests
{
    public class ServiceTests : TestBase
    {
        /// <summary>
        /// Returns the entry names of a zip archive in sorted order, so the assertions do not
        /// depend on the order in which entries were written.
        /// </summary>
        static string[] Entries(string archive)
        {
            using (ZipArchive zip = ZipFile.OpenRead(archive)) return zip.Entries.Select(e => e.FullName).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void SettingsAreExportedToAnArchive_AndImportTakesOnlyJsonAndXml()
        {
            Program.Parameter.ProductionCode = "EXPORTED";
            string archive = Path.Combine(Folder, "settings.zip");
            Assert.True(SettingManager.Export(archive, true));
            // Passing true puts both JSON config files in the archive, while false, as the next
            // call shows, still succeeds but produces an empty archive.
            Assert.Equal(new[] { "ApplicationConfig.json", "ParametersConfig.json" }, Entries(archive));
            Assert.True(SettingManager.Export(Path.Combine(Folder, "none.zip"), false));
            Assert.Empty(Entries(Path.Combine(Folder, "none.zip")));

            using (ZipArchive zip = ZipFile.Open(archive, ZipArchiveMode.Update))
            {
                // A text entry is added so the import can be seen to skip files that are neither
                // JSON nor XML.
                using (var writer = new StreamWriter(zip.CreateEntry("readme.txt").Open())) writer.Write("x");
            }
            Assert.True(SettingManager.Import(archive));
            Assert.False(File.Exists(Path.Combine(Folder, "readme.txt")));
            // Reloading from disk shows that the imported ParametersConfig.json carries the
            // exported production code, not just the value still held in memory.
            SettingManager.LoadParametersConfig();
            Assert.Equal("EXPORTED", Program.Parameter.ProductionCode);
        }

        [Fact]
        public void ResetSettingsDeletesTheFilesAndReloadsDefaults()
        {
            Program.Parameter.ProductionCode = "CHANGED";
            Program.Settings.UserName = "someone";
            SettingManager.SaveAllSettings();
            SettingManager.ResetSettings();
            // Reset empties both the parameter and the application settings even though they were
            // saved just before.
            Assert.Equal(("", ""), (Program.Parameter.ProductionCode, Program.Settings.UserName));
            Assert.False(File.Exists(Path.Combine(Folder, "ParametersConfig.json")));
        }

        [Fact]
        public void BackupZipsACopyOfTheDatabase()
        {
            MasterData.InitUser();
            SettingManager.Backup("guid1");
            // Exactly one zip must match the guid prefix, holding a single entry with the same
            // prefix whose size equals the database file.
            string backup = Directory.GetFiles(SettingManager.BackupFolder, "guid1-*.zip").Single();
            string db = Entries(backup).Single();
            Assert.StartsWith("guid1-", db);
            using (ZipArchive zip = ZipFile.OpenRead(backup)) Assert.Equal(new FileInfo(Program.DataFilePath).Length, zip.Entries[0].Length);
        }

        [Fact]
        public void PrintQueueHandsOutUnprintedCodesAndMarksThemPrinted()
        {
            // A1 is inserted already printed, so B1 holds two unprinted codes, while package DONE
            // holds only the printed D1.
            Program.Manager.Insert(new[] { "A1", "A2", "A3" }.Select(c => new CodeData { DataCode = c, Packages = "B1", Printed = c == "A1", ImportTime = DateTime.Now }).ToList());
            Program.Manager.Insert(new CodeData { DataCode = "D1", Packages = "DONE", Printed = true });

            // -10 comes back both for a missing package and for one whose codes are all printed; 0
            // opens B1 and sets PrintQuantity to its two unprinted codes.
            Assert.Equal(-10, OpenDataServices("NONE"));
            Assert.Equal(-10, OpenDataServices("DONE"));
            Assert.Equal(0, OpenDataServices("B1"));
            Assert.Equal(2, PrintQuantity);

            // Codes come out in insertion order, A2 then A3, and once both are handed out a
            // further request returns null.
            Assert.Equal("A2", GetCodeDataModel(true).DataCode);
            Assert.Equal("A3", GetCodeDataValue(false)[0]);
            Assert.Null(GetCodeDataValue(true));
            // The printed count is 3 here: A1 plus the two codes handed out.
            Assert.True(Exist(out long printed));
            Assert.Equal(3, printed);

            // Marking succeeds only for a code that is in the database; after A3 is marked, no
            // code is left unprinted.
            Assert.True(SetCodeState("A3"));
            Assert.False(SetCodeState("UNKNOWN"));
            Assert.Equal(0, Program.Manager.Select<CodeData>(a => !a.Printed).Count);
        }

        [Fact]
        public void OpeningThePrintQueueOnABrokenDatabaseGivesMinusOne()
        {
            // 4096 bytes of text replace the database file, so opening fails with -1 and shows
            // exactly one message box.
            File.WriteAllText(Program.DataFilePath, new string('x', 4096));
            Assert.Single(Messages(() => Assert.Equal(-1, OpenDataServices("B1"))));
        }
    }
}
