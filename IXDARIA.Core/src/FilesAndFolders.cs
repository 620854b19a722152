using System.IO;

namespace IXDARIA.Core
{
    /// <summary>
    /// Операции с файлами и каталогами
    /// </summary>
    public static class FilesAndFolders
    {
        /// <summary>
        /// Копирует каталог со всеми вложенными каталогами и файлами (файлы заменяются)
        /// </summary>
        public static void DirectoryCopy(string sourceDir, string destDir)
        {
            Directory.CreateDirectory(destDir);
            foreach (string file in Directory.GetFiles(sourceDir))
                File.Copy(file, Path.Combine(destDir, Path.GetFileName(file)), true);
            foreach (string dir in Directory.GetDirectories(sourceDir))
                DirectoryCopy(dir, Path.Combine(destDir, Path.GetFileName(dir)));
        }
    }
}
