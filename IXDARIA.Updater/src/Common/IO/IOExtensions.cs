/*
 * Adds a string-to-FileInfo shortcut and a recursive directory copy that reports one progress step
 * per created folder and one per copied file.
 */
using System.IO;
using IXDARIA.Updater.Common.Mvvm;

namespace IXDARIA.Updater.Common.IO
{
    public static class IOExtensions
    {
        public static FileInfo AsFileInfo(this string filename)
        {
            return new FileInfo(filename);
        }

        public static void Copy(this DirectoryInfo dir, string dest, IBusyIndicator busy = null)
        {
            var directories = dir.GetDirectories("*", SearchOption.AllDirectories);
            var files = dir.GetFiles("*", SearchOption.AllDirectories);
            if (busy != null) busy.UseProgressBar(0, files.Length + directories.Length);
            foreach (var directory in directories)
            {
                // Target paths replace the source root, so C:\A\sub\f.txt copied from C:\A to D:\B
                // goes to D:\B\sub\f.txt. Folders are created first, so each file copy finds its
                // folder.
                Directory.CreateDirectory(directory.FullName.Replace(dir.FullName, dest));
                if (busy != null) busy.Increment();
            }
            foreach (var file in files)
            {
                File.Copy(file.FullName, file.FullName.Replace(dir.FullName, dest), true);
                if (busy != null) busy.Increment();
            }
        }
    }
}
