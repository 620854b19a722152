/*
 * Keeps a reversible in-place copy of the program folder: Backup renames each file by appending
 * the backup extension, Restore deletes all other files and strips that extension again, and Clear
 * deletes the renamed copies. Each pass goes through GetFiles, which drops files whose own name or
 * immediate parent folder name the context ignores, and reports progress to an optional busy
 * indicator.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IXDARIA.Updater.Common.Mvvm;

namespace IXDARIA.Updater.Common
{
    public class BackupService
    {
        readonly string backupFolder;
        readonly BackupContext context;

        public BackupService(string backupFolder, BackupContext context)
        {
            this.backupFolder = backupFolder;
            this.context = context;
        }

        public void Backup(IBusyIndicator busy = null)
        {
            if (busy != null) busy.UseIndeterminate();
            // Leftover copies are deleted first, so that no rename meets a target name that
            // already exists.
            Clear(busy);
            var files = GetFiles("*");
            if (busy != null) busy.UseProgressBar(0, files.Count());
            foreach (var file in files)
            {
                File.Move(file, file + context.Extension);
                if (busy != null) busy.Increment();
            }
        }

        public void Clear(IBusyIndicator busy = null)
        {
            if (busy != null) busy.UseIndeterminate();
            var files = GetFiles("*" + context.Extension);
            if (busy != null) busy.UseProgressBar(0, files.Count());
            foreach (var file in files)
            {
                File.Delete(file);
                if (busy != null) busy.Increment();
            }
        }

        public void Restore(IBusyIndicator busy = null)
        {
            if (busy != null) busy.UseIndeterminate();
            var files = GetFiles("*");
            if (busy != null) busy.UseProgressBar(0, files.Count());
            // The query from GetFiles is lazy, so the second loop rescans the folder after the
            // deletions. FileInfo.Extension keeps its leading dot and is lowercased here, so the
            // match needs context.Extension in that same form.
            foreach (var file in files.Where(x => new FileInfo(x).Extension.ToLower() != context.Extension))
            {
                File.Delete(file);
                if (busy != null) busy.Increment();
            }
            foreach (var file in files.Where(x => new FileInfo(x).Extension.ToLower() == context.Extension))
            {
                // With a backup extension of, say, .bak, app.exe.bak becomes app.exe again in the
                // same folder.
                File.Move(file, Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file)));
                if (busy != null) busy.Increment();
            }
        }

        IEnumerable<string> GetFiles(string searchPattern)
        {
            var files = Directory
                .GetFiles(backupFolder, searchPattern, SearchOption.AllDirectories)
                .Select(x => new FileInfo(x))
                .Where(x => !context.IsFolderIgnored(x.Directory.Name))
                .Where(x => !context.IsFileIgnored(x.Name))
                .Select(x => x.FullName);
            return files;
        }
    }
}
