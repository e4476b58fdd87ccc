using System;
using System.IO;
using System.Text.RegularExpressions;

namespace IXLAVIK.Inventor
{
    namespace Helpers
    {
        public sealed partial class SbFileHelper
        {
            /// <summary>
            /// Replaces each $NAME with the environment variable NAME; a name that is not set stays
            /// as written. "$OIVNETHOME/examples" gives the examples folder under $OIVNETHOME.
            /// </summary>
            public static string ExpandString(string str)
            {
                return Regex.Replace(str, @"\$(\w+)", delegate(Match m)
                {
                    string value = Environment.GetEnvironmentVariable(m.Groups[1].Value);
                    return value ?? m.Value;
                });
            }

            /// <summary>
            /// Gives the path with '/' as its only separator.
            /// </summary>
            public static string CleanUpPath(string path)
            {
                return path.Replace('\\', '/');
            }

            /// <summary>
            /// Gives the folder part of path, ending with '/', or "" when path names no folder.
            /// </summary>
            public static string GetDirName(string path)
            {
                string cleaned = CleanUpPath(path);
                return cleaned.Substring(0, cleaned.LastIndexOf('/') + 1);
            }

            /// <summary>
            /// Tells whether filename (after ExpandString) exists and, for READ and WRITE, can be opened
            /// that way now.
            /// </summary>
            public static bool IsAccessible(string filename, SbFileHelper.FileAccess access)
            {
                string path = ExpandString(filename);
                if (access == SbFileHelper.FileAccess.EXISTENCE)
                {
                    return File.Exists(path) || Directory.Exists(path);
                }
                System.IO.FileAccess mode = access == SbFileHelper.FileAccess.READ ? System.IO.FileAccess.Read
                    : access == SbFileHelper.FileAccess.WRITE ? System.IO.FileAccess.Write : System.IO.FileAccess.ReadWrite;
                try
                {
                    using (new FileStream(path, FileMode.Open, mode, FileShare.ReadWrite))
                    {
                    }
                    return true;
                }
                catch (IOException)
                {
                    return false;
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
            }
        }
    }
}
