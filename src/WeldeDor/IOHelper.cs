/*
 * Normalizes paths written with either slash into the platform's form, and makes sure a file's
 * parent directory exists before running a caller's action on its full path. GetClearPath splits
 * on both separators, trims each segment and recombines them, keeping a leading root when the
 * input began with a separator. The other helpers pass every path through it first.
 */
using Avalonia.Media;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.IO;

namespace WeldeDor
{
    public class IOHelper
    {
        public static string GetClearPath(string path)
        {
            return GetClearPath(path.Split(new[] { '\\', '/' }));
        }

        /// <summary>
        /// Example: "/a /b" splits to "", "a ", "b"; combining the trimmed parts gives "a/b", and
        /// the empty first part adds the separator, giving "/a/b" on Unix.
        /// </summary>
        public static string GetClearPath(params string[] parts)
            => (parts[0] == string.Empty ? Path.DirectorySeparatorChar.ToString() : "") + Path.Combine(parts.Select(x => x.Trim()).ToArray());

        public static bool SafeCreateDirectory(string path)
        {
            path = GetClearPath(path);
            if (Directory.Exists(path)) return true;
            Directory.CreateDirectory(path);
            return true;
        }

        public static void EnsureExistsExecute(string path, Action<string> func)
        {
            FileInfo file = new(GetClearPath(path));
            if (!file.Directory.Exists)
                file.Directory.Create();
            func(file.FullName);
        }

        public static async Task EnsureExistsExecuteAsync(string path, Func<string, Task> func)
        {
            FileInfo file = new(GetClearPath(path));
            if (!file.Directory.Exists)
                file.Directory.Create();
            await func(file.FullName);
        }
    }
}
