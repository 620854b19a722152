/*
 * Holds the backup settings (skip patterns for folders and files, plus a backup extension) and
 * tests names against those patterns, ignoring case.
 */
using System.Linq;
using System.Text.RegularExpressions;
using IXDARIA.Updater.Common.Text;

namespace IXDARIA.Updater.Common
{
    public class BackupContext 
    {
        public string[] SkipFolders { get; set; }
        public string[] SkipFiles { get; set; }
        public string Extension { get; set; }

        public bool IsFolderIgnored(string folderName)
        {
            // Builds a new Wildcard for each pattern on every call. An empty SkipFolders gives
            // false, and a null one makes Select throw.
            return SkipFolders.Select(x => new Wildcard(x, RegexOptions.IgnoreCase)).Any(x => x.IsMatch(folderName));
        }

        public bool IsFileIgnored(string fileName)
        {
            return SkipFiles.Select(x => new Wildcard(x, RegexOptions.IgnoreCase)).Any(x => x.IsMatch(fileName));
        }
    }
}
