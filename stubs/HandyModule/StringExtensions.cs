// Stand-in for the HandyModule string extensions (IsValidFilePath, CheckExtension).
using System;

namespace HandyModule
{
    public static class StringExtensions
    {
        static readonly char[] Separators = { '/', '\\' };
        static readonly char[] BadNameChars = { '<', '>', ':', '"', '|', '?', '*', '\0' };

        /// <summary>
        /// True for a path to a file: a directory part (separator or drive "C:") and a file name
        /// with an extension. A bare name such as a package id is not a path. Existence is not checked.
        /// </summary>
        public static bool IsValidFilePath(this string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return false;
            bool drive = path.Length >= 2 && path[1] == ':' && char.IsLetter(path[0]);
            int lastSeparator = path.LastIndexOfAny(Separators);
            if (lastSeparator < 0 && !drive) return false;

            string name = path.Substring(Math.Max(lastSeparator + 1, drive ? 2 : 0));
            if (name.Trim().Length == 0 || name.IndexOfAny(BadNameChars) >= 0) return false;
            foreach (char c in path) if (c < 32 || c == '<' || c == '>' || c == '"' || c == '|' || c == '?' || c == '*') return false;

            int dot = name.LastIndexOf('.');
            return dot > 0 && dot < name.Length - 1;
        }

        /// <summary>True when the file name ends with one of the extensions (given without the dot; case-insensitive).</summary>
        public static bool CheckExtension(this string fileName, params string[] extensions)
        {
            if (string.IsNullOrEmpty(fileName) || extensions == null) return false;
            int dot = fileName.LastIndexOf('.');
            if (dot < 0 || dot < fileName.LastIndexOfAny(Separators)) return false;
            string extension = fileName.Substring(dot + 1);
            foreach (var candidate in extensions)
            {
                if (candidate != null && string.Equals(candidate.TrimStart('.'), extension, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
    }
}
