using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace IXDARIA.Core.Compression
{
    /// <summary>
    /// Zip-архив в потоке (поверх System.IO.Compression.ZipArchive)
    /// </summary>
    public class ZipStorer
    {
        public enum Compression : ushort
        {
            Store = 0,
            Deflate = 8
        }

        /// <summary>
        /// Файл в архиве
        /// </summary>
        public class ZipFileEntry
        {
            public string FilenameInZip;
            public string Comment;
            public long FileSize;
            public long CompressedSize;
        }

        private readonly ZipArchive _Archive;

        private ZipStorer(ZipArchive archive)
        {
            _Archive = archive;
        }

        /// <summary>
        /// Новый архив в потоке; поток остается открытым после Close
        /// </summary>
        public static ZipStorer Create(Stream stream, string comment)
        {
            return new ZipStorer(new ZipArchive(stream, ZipArchiveMode.Create, true));
        }

        public static ZipStorer Open(Stream stream, FileAccess access)
        {
            ZipArchiveMode mode = access == FileAccess.Read || !stream.CanWrite ? ZipArchiveMode.Read
                : stream.Length == 0 ? ZipArchiveMode.Create : ZipArchiveMode.Update;
            return new ZipStorer(new ZipArchive(stream, mode, true));
        }

        public void AddFile(Compression method, string pathname, string filenameInZip, string comment)
        {
            CompressionLevel level = method == Compression.Store ? CompressionLevel.NoCompression : CompressionLevel.Optimal;
            ZipArchiveEntry entry = _Archive.CreateEntry(filenameInZip.Replace('\\', '/'), level);
            entry.LastWriteTime = File.GetLastWriteTime(pathname);
            using (Stream target = entry.Open())
            using (FileStream source = File.OpenRead(pathname))
                source.CopyTo(target);
        }

        public List<ZipFileEntry> ReadCentralDir()
        {
            List<ZipFileEntry> result = new List<ZipFileEntry>();
            foreach (ZipArchiveEntry e in _Archive.Entries)
                result.Add(new ZipFileEntry { FilenameInZip = e.FullName, FileSize = e.Length, CompressedSize = e.CompressedLength });
            return result;
        }

        public bool ExtractFile(ZipFileEntry zfe, Stream stream)
        {
            ZipArchiveEntry entry = _Archive.GetEntry(zfe.FilenameInZip);
            if (entry == null)
                return false;
            using (Stream source = entry.Open())
                source.CopyTo(stream);
            return true;
        }

        /// <summary>
        /// Завершает архив (записывает оглавление)
        /// </summary>
        public void Close()
        {
            _Archive.Dispose();
        }
    }
}
