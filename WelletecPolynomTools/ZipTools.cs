using System.IO.Compression;

namespace Welletec.Polynom.Tools
{
    /// <summary>
    /// Работа с zip-архивами
    /// </summary>
    public static class ZipTools
    {
        /// <summary>
        /// Создать архив из файлов; имена записей - пути относительно базового каталога, с '/'
        /// </summary>
        /// <param name="archivePath">Путь архива (существующий заменяется)</param>
        /// <param name="files">Файлы для упаковки</param>
        /// <param name="n">Передаётся всегда 1000; смысл значения неизвестен, не используется</param>
        /// <param name="baseFolder">Базовый каталог</param>
        public static void CreateZipArchive(string archivePath, string[] files, int n, string baseFolder)
        {
            File.Delete(archivePath);
            string basePath = Path.GetFullPath(baseFolder);
            using ZipArchive archive = ZipFile.Open(archivePath, ZipArchiveMode.Create);
            foreach (string file in files)
            {
                string entryName = Path.GetRelativePath(basePath, Path.GetFullPath(file)).Replace(Path.DirectorySeparatorChar, '/');
                archive.CreateEntryFromFile(file, entryName);
            }
        }
    }
}
