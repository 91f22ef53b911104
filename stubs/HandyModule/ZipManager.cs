// Stand-in for HandyModule.ZipManager and ZipEntryInfo (the maker's zip helpers), built on
// System.IO.Compression.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace HandyModule
{
    /// <summary>One entry to compress: a stream under a given name, or a file under its own name.</summary>
    public class ZipEntryInfo
    {
        internal Stream Stream { get; }
        internal string FilePath { get; }
        internal string EntryName { get; }

        public ZipEntryInfo(Stream stream, string entryName)
        {
            Stream = stream ?? throw new ArgumentNullException(nameof(stream));
            EntryName = entryName;
        }

        public ZipEntryInfo(string filePath)
        {
            FilePath = filePath ?? throw new ArgumentNullException(nameof(filePath));
            EntryName = Path.GetFileName(filePath);
        }
    }

    public static class ZipManager
    {
        /// <summary>Writes a new archive (replacing any existing one); an empty list gives an empty zip.</summary>
        public static void Compress(string archivePath, List<ZipEntryInfo> entries, CompressionLevel compression = CompressionLevel.Optimal)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(archivePath));
            Directory.CreateDirectory(folder);
            using (var file = new FileStream(archivePath, FileMode.Create, FileAccess.Write))
            using (var archive = new ZipArchive(file, ZipArchiveMode.Create))
            {
                foreach (var info in entries ?? new List<ZipEntryInfo>())
                {
                    var entry = archive.CreateEntry(info.EntryName, compression);
                    using (var target = entry.Open())
                    {
                        if (info.Stream != null)
                        {
                            // The caller owns the stream; it is read from the start and left open.
                            if (info.Stream.CanSeek) info.Stream.Position = 0;
                            info.Stream.CopyTo(target);
                        }
                        else
                        {
                            using (var source = new FileStream(info.FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                                source.CopyTo(target);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Extracts the entries the filter accepts (all when it is null) into destinationFolder,
        /// which is created. Without overwrite, existing files are kept.
        /// </summary>
        public static void Extract(string archivePath, string destinationFolder, bool overwrite = false, Func<ZipArchiveEntry, bool> filter = null)
        {
            string root = Path.GetFullPath(destinationFolder);
            Directory.CreateDirectory(root);
            string rootPrefix = root.EndsWith(Path.DirectorySeparatorChar.ToString()) ? root : root + Path.DirectorySeparatorChar;

            using (var archive = ZipFile.OpenRead(archivePath))
            {
                foreach (var entry in archive.Entries)
                {
                    if (filter != null && !filter(entry)) continue;

                    string relative = entry.FullName.Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar);
                    string target = Path.GetFullPath(Path.Combine(root, relative));
                    if (!target.StartsWith(rootPrefix, StringComparison.OrdinalIgnoreCase))
                        throw new IOException("Zip entry outside the destination folder: " + entry.FullName);

                    if (string.IsNullOrEmpty(entry.Name))
                    {
                        Directory.CreateDirectory(target);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    if (!overwrite && File.Exists(target)) continue;
                    entry.ExtractToFile(target, overwrite);
                }
            }
        }
    }
}
