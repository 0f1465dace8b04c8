/*
 * Builds a migration delivery from a source folder whose subfolders are major versions, each
 * holding an executor folder and a MinorMigrations folder of minor migration folders. For each
 * minor migration the executor and the minor's files are put together in a scratch folder, and the
 * executor is run with "metadata" to read the minor's properties. Names that repeat within one
 * major are rejected, and each minor is zipped into that major's staging tree. Each non-empty
 * major tree is then zipped, and the major archives are copied to the destination together with a
 * Migration.xml describing them. With the check-only switch only the metadata read and the
 * duplicate check run. All staging happens in a temp "Migration" folder, which is emptied before
 * and after the run.
 */
using Welletec.Polynom.Common.Environment;
using Welletec.Polynom.FastMigration.Contracts.Xml;
using Welletec.Polynom.Tools;
using System.Diagnostics;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Welletec.Polynom.FastMigration.PackageTools
{
    /// <summary>
    /// Приложение для формирования внутренней структуры поставки галактических миграций
    /// </summary>
    internal class Program
    {
        /// <summary>
        /// Временный путь для размещения результата упаковки
        /// </summary>
        private static readonly string TempFolder = Path.Combine(Path.GetTempPath(), "Migration");
        /// <summary>
        /// Названия контейнера пакетов минорных миграций
        /// </summary>
        private const string MinorMigrationsFolderName = "MinorMigrations";
        /// <summary>
        /// Название контейнера исполняемого файла поставки
        /// </summary>
        private const string FastMigrationExecutorFolderName = "FastMinorMigrationExecutor";
        /// <summary>
        /// Ключ для параметра "Путь к каталогу PolynomBuild\Migration"
        /// </summary>
        private const string SourceMigrationPath = "-source";
        /// <summary>
        /// Ключ для параметра "Путь к каталогу PolynomInstall\Migration"
        /// </summary>
        private const string DestinationMigrationPath = "-destination";
        /// <summary>
        /// Ключ для параметра "Запуск без упаковки"
        /// </summary>
        private const string CheckOnlyArg = "-check-only";

        /// <summary>
        /// Entry point: with no arguments both paths are read from the console, otherwise from
        /// "-source=" and "-destination=" arguments; the steps below run in a fixed order over a
        /// shared temp folder.
        /// </summary>
        static void Main(string[] args)
        {
            string sourceRootFolder;
            string destinationRootFolder;
            
            if (args == null || args.Length == 0 /*Если аргументов нет, то интерфейс запуска консольный*/)
            {
                Console.WriteLine("Укажите путь до каталога PolynomBuild\\Migration");
                sourceRootFolder = Console.ReadLine();

                Console.WriteLine("Укажите путь до каталога PolynomInstall\\Migration");
                destinationRootFolder = Console.ReadLine();
            }
            else
            {
                sourceRootFolder = GetArgumentsValue(args, SourceMigrationPath);
                destinationRootFolder = GetArgumentsValue(args, DestinationMigrationPath);
            }

            // Ends the run without any output and without printing "Completed".
            if (string.IsNullOrEmpty(sourceRootFolder) || string.IsNullOrEmpty(destinationRootFolder))//Если каталоги не указаны, нет смысла дальше продолжать
            {
                return;
            }

            // The switch only needs a non-empty value: "-check-only" yields the key itself and so
            // is true, while "-check-only=" yields an empty string and so is false.
            bool checkOnly = !string.IsNullOrEmpty(GetArgumentsValue(args, CheckOnlyArg));            
            // Throws if the source folder does not exist; each subfolder found here is treated as
            // one major version.
            var sourceMigrationSubFolders = Directory.GetDirectories(sourceRootFolder);
            // The folder must exist before it is cleared, since ClearFolder reads its contents and
            // fails on a missing folder.
            EnsureDirectory(TempFolder);
            // What a failed earlier run left in the temp folder is not packed or copied again.
            ClearFolder(TempFolder);
            if (sourceMigrationSubFolders.Length == 0)
            {
                // The subfolder list was read above, so this newly created folder is not walked in
                // this run.
                Directory.CreateDirectory(Path.Combine(sourceRootFolder, StorageVersion.ToString(3)));
            }

            // Collects one entry per major that produced packages; it is written out as
            // Migration.xml at the end.
            MigrationXmlDto createdMigration = new MigrationXmlDto() { MajorMigrations = new List<MajorMigrationXmlDto>(sourceMigrationSubFolders.Length) };

            foreach (var sourceMigrationSubFolder in sourceMigrationSubFolders)
            {
                // The folder name itself is used as the major version string and as the name of
                // its staging folder and archive.
                string majorVersion = Path.GetFileName(sourceMigrationSubFolder);
                MajorMigrationXmlDto major = new MajorMigrationXmlDto() { Version = majorVersion, MinorMigrations = new List<MinorMigrationXmlDto>() };
                string currentMajorExecuteSourcePath = Path.Combine(sourceMigrationSubFolder, FastMigrationExecutorFolderName);
                // Staging tree per major: TempFolder/{major} holds the executor copy and a
                // MinorMigrations folder with the minor zips, and is later zipped as
                // TempFolder/{major}.zip.
                string currentMigrationRoot = EnsureDirectory(Path.Combine(TempFolder, majorVersion));
                string currentMigrationExecuteTarget = EnsureDirectory(Path.Combine(currentMigrationRoot, FastMigrationExecutorFolderName));
                string currentMigrationPackageDestination = EnsureDirectory(Path.Combine(currentMigrationRoot, MinorMigrationsFolderName));
                // Throws if the major has no executor folder.
                CopyContent(currentMajorExecuteSourcePath, currentMigrationExecuteTarget);

                // Scratch folder where the executor is run; its name has no .zip extension, so it
                // is never copied to the destination.
                string unpackingFolder = EnsureDirectory(Path.Combine(TempFolder, majorVersion + "_UnpackingFolder"));

                // Creates MinorMigrations inside the source major folder when missing, in which
                // case the major has no minors and gets no archive.
                var sourceMinorMigrationFolder = EnsureDirectory(Path.Combine(sourceMigrationSubFolder, MinorMigrationsFolderName));
                var minorMigrations = Directory.GetDirectories(sourceMinorMigrationFolder);
                // A new set per major, so the same name is allowed under different majors but
                // fails within one.
                HashSet<string> processedMigrationNames = new HashSet<string>();
                List<MinorMigrationXmlDto> minorMigrationDtos = new List<MinorMigrationXmlDto>();
                foreach (var minorMigration in minorMigrations)
                {                    
                    // The executor is copied first and the minor's files second with overwrite, so
                    // a minor file with the same name replaces the executor's copy.
                    CopyContent(currentMajorExecuteSourcePath, unpackingFolder);
                    CopyContent(minorMigration, unpackingFolder);
                    // Exactly one .exe must end up at the top of the scratch folder, or this
                    // throws.
                    string[] metaData = RunFastMinorMigrationExecutor(unpackingFolder);
                    MinorMigrationXmlDto minorMigrationDto = GetMinorMigration(metaData);
                    string migrationName = minorMigrationDto.Name;
                    CheckDuplicateMigration(processedMigrationNames, migrationName); //Проверка, чтобы не сформировать одинаковые пакеты                                        
                    if (!checkOnly)
                    {
                        CreateZipArchive(Path.Combine(currentMigrationPackageDestination, migrationName) + ".zip", minorMigration /*Создаем zip пакета*/);
                        // Overwritten for every packed minor, so the major keeps the value read
                        // from its last minor.
                        major.DotNet = GetDotNetVersion(unpackingFolder);
                        minorMigrationDtos.Add(minorMigrationDto);
                    }
                    // Emptied after each minor so the next minor's run sees only the executor and
                    // its own files.
                    ClearFolder(unpackingFolder);
                }
                if (checkOnly)
                {
                    Console.WriteLine($"Проверка на дубликаты для версии завершена успешно.");
                }
                else
                {
                    //Сортировка по имени пакета "{Номер версии}_{Последовательность обновления} {Наименование}"
                    major.MinorMigrations.AddRange(minorMigrationDtos.OrderBy(x => x.Name));
                    //Если внутри образовавшейся директории есть пакеты, то архивируем директорию
                    //это делается для того, чтобы у мажоров не было сгенерированных пакетов
                    if (major.MinorMigrations.Count != 0)
                    {
                        // Only happens for majors with at least one minor; a major with none
                        // leaves its staging folders in temp, but without a zip nothing of it is
                        // copied.
                        CreateZipArchive(currentMigrationRoot + ".zip", currentMigrationRoot);
                        createdMigration.MajorMigrations.Add(major);
                    }
                }
            }

            // In check-only mode no archives exist and no Migration.xml is written; the
            // destination is left unchanged.
            if (!checkOnly)
            {
                //Копируем полученное в выходной каталог
                CopyToDestination(destinationRootFolder);
                //Формируем и записываем Migration.xml
                Serialize(createdMigration, Path.Combine(destinationRootFolder, "Migration.xml"));
            }
            //Очищаем постфайлы
            ClearFolder(TempFolder);

            Console.WriteLine("Completed");
        }

        /// <summary>
        /// Reads the target framework from the executor's runtimeconfig file, e.g. Executor.exe
        /// leads to Executor.runtimeconfig.json and its runtimeOptions.tfm value, such as "net8.0".
        /// </summary>
        private static string? GetDotNetVersion(string executionFolder)
        {
            var runtimeConfigPath = Path.ChangeExtension(GetMinorMigrationExecutorPath(executionFolder), ".runtimeconfig.json");

            // Returns null when there is no runtimeconfig file next to the executor.
            if (!File.Exists(runtimeConfigPath))
                return null;

            try
            {
                using var json = System.Text.Json.JsonDocument.Parse(File.ReadAllText(runtimeConfigPath));

                // GetProperty throws when runtimeOptions is missing, so such a file, like one that
                // is not valid JSON, ends in the catch branch below.
                var runtimeOptions = json.RootElement.GetProperty("runtimeOptions");
                if (runtimeOptions.TryGetProperty("tfm", out var tfm))
                {
                    return tfm.GetString();
                }
            }
            catch
            {
                return "No version found in runtimeconfig.json";
            }

            // Reached when runtimeOptions exists but has no tfm property.
            return "Unknown (possibly .NET Framework < 4.0)";
        }

        /// <summary>
        /// Runs the executor with the "metadata" argument and returns the property entries it
        /// prints; stdout lines carrying the {MetaInfo} marker are the result, and any stderr text
        /// marks failure.
        /// </summary>
        private static string[] RunFastMinorMigrationExecutor(string executionFolder)
        {
            var executePath = GetMinorMigrationExecutorPath(executionFolder);
            string fileName = "cmd";
            // chcp 65001 switches the cmd console to UTF-8 so the output matches the UTF-8
            // decoding set below.
            string arguments = $"/c chcp 65001 && \"{executePath}\" metadata";
            var startInfo = new ProcessStartInfo(fileName)
            {
                Arguments = arguments,
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
                StandardOutputEncoding = Encoding.UTF8,
                StandardErrorEncoding = Encoding.UTF8
            };

            var process = new Process() { StartInfo = startInfo };
            StringBuilder errorsStringBuilder = new StringBuilder();
            StringBuilder outputStringBuilder = new StringBuilder();
            bool hadErrors = false;

            process.EnableRaisingEvents = true;
            process.OutputDataReceived += (_, d) =>
            {
                // Lines without the marker, such as the code page message from chcp, are dropped;
                // kept lines are appended with no separator.
                if (!string.IsNullOrEmpty(d.Data) && d.Data.Contains("{MetaInfo}"))
                {
                    outputStringBuilder.Append(d.Data);
                }
            };
            
            process.ErrorDataReceived += (_, d) =>
            {
                // Once a non-empty stderr line is seen the flag stays true; later empty lines
                // cannot reset it.
                if (!hadErrors)
                {
                    hadErrors = !string.IsNullOrEmpty(d.Data);
                }
                errorsStringBuilder.Append(d.Data);
            };
            process.Start();
            process.BeginErrorReadLine();
            process.BeginOutputReadLine();
            process.WaitForExit();
            //Print MetaInfo
            string metaInfo = outputStringBuilder.ToString();
            if (!string.IsNullOrWhiteSpace(metaInfo))
            {
                Console.WriteLine(metaInfo);
            }

            // A non-zero exit code or any stderr text aborts the whole run with the collected
            // error text.
            if (process.ExitCode != 0 || hadErrors)
            {
                throw new Exception($"Не удалось прочитать метаинформацию минор-миграции, процесс завершился с ошибкой: {errorsStringBuilder}");                
            }

            // Example: output lines "{MetaInfo}FullNumber;1_001 A" and "{MetaInfo}Author;B" join
            // into "{MetaInfo}FullNumber;1_001 A{MetaInfo}Author;B", which splits into
            // "FullNumber;1_001 A" and "Author;B".
            return metaInfo.Split(new string[] { "{MetaInfo}" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Finds the single executable in the top level of the folder; zero or more than one .exe
        /// throws, and subfolders are not searched.
        /// </summary>
        private static string GetMinorMigrationExecutorPath(string executionFolder)
        {
            var exeMigrationFile = GetFilesOfExtension(executionFolder, ".exe").ToList();
            if (exeMigrationFile.Count > 1)
            {
                throw new Exception("В пакете мажор-миграции больше одного исполняемого файла");
            }
            if (exeMigrationFile.Count == 0)
            {
                throw new Exception("В пакете мажор-миграции не найден исполняемый файл");
            }
            return exeMigrationFile.First();
        }

        /// <summary>
        /// Получение файлов по расширению
        /// </summary>
        /// <param name="folderPath">Каталог</param>
        /// <param name="extension">Расширение</param>
        /// <returns></returns>
        private static IEnumerable<string> GetFilesOfExtension(string folderPath, string extension)
        {
            // The comparison is exact and case-sensitive, so a file ending in ".EXE" is not
            // matched.
            return Directory.GetFiles(folderPath).Where(file => Path.GetExtension(file) == extension); //Нужно, чтобы распознать все exe
        }

        /// <summary>
        /// Очистка папки от файлов и папок
        /// </summary>
        /// <param name="folder">Путь к папке</param>
        private static void ClearFolder(string folder)
        {
            // Deletes every file and subfolder but keeps the folder itself; throws if the folder
            // does not exist.
            DirectoryInfo directoryInfo = new DirectoryInfo(folder);
            foreach (FileInfo fileInfo in directoryInfo.GetFiles())
            {
                fileInfo.Delete();
            }
            foreach (DirectoryInfo subDirectory in directoryInfo.GetDirectories())
            {
                subDirectory.Delete(true);
            }
        }

        /// <summary>
        /// Copies only the top-level .zip files of the temp folder, which are the major archives;
        /// minor zips reach the destination only inside them, and existing files are overwritten.
        /// </summary>
        private static void CopyToDestination(string destinationPath)
        {
            var files = Directory.GetFiles(TempFolder).Where(file => Path.GetExtension(file) == ".zip"); // Только архивы
            foreach (var file in files)
            {
                var fileName = Path.GetFileName(file);
                var resultFile = Path.Combine(destinationPath, fileName);                
                File.Copy(file, resultFile, true);
            }
        }

        /// <summary>
        /// Создать архив
        /// </summary>
        /// <param name="archivePath">Путь архива</param>
        /// <param name="sourceFolder">Путь к архивируемой папке</param>
        private static void CreateZipArchive(string archivePath, string sourceFolder)
        {
            // The list holds full paths of all files at every depth under the folder; empty
            // subfolders contribute nothing.
            List<string> filesToCompress = GetListAllFiles(new DirectoryInfo(sourceFolder));
            ZipTools.CreateZipArchive(archivePath, filesToCompress.ToArray(), 1000, sourceFolder);
        }

        /// <summary>
        /// Получить список файлов для архивации
        /// </summary>
        /// <param name="sourceDirectoryInfo">Папка поиска</param>
        /// <returns>Список для упаковки</returns>
        private static List<string> GetListAllFiles(DirectoryInfo sourceDirectoryInfo)
        {
            List<string> result = new List<string>();
            foreach (var fileInfo in sourceDirectoryInfo.GetFiles())
            {
                result.Add(fileInfo.FullName);
            }
            foreach (DirectoryInfo subFolder in sourceDirectoryInfo.GetDirectories())
            {
                result.AddRange(GetListAllFiles(subFolder));
            }
            return result;
        }

        /// <summary>
        /// Копировать содержимое
        /// </summary>
        /// <param name="source">Путь источника</param>
        /// <param name="target">Путь цели</param>
        private static void CopyContent(string source, string target)
        {
            // Throws when the source folder does not exist; the target is created if needed.
            var sourceFolder = new DirectoryInfo(source);
            var targetFolder = new DirectoryInfo(target);
            CopyAll(sourceFolder, targetFolder);
        }

        /// <summary>
        /// Рекурсивное копирование всего содержимого каталога
        /// </summary>
        /// <param name="source">Источник</param>
        /// <param name="target">Назначение</param>
        private static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            // Files are copied with overwrite, and the subfolder tree is rebuilt under the target
            // by recursion.
            Directory.CreateDirectory(target.FullName);

            foreach (FileInfo file in source.GetFiles())
            {
                file.CopyTo(Path.Combine(target.FullName, file.Name), true);
            }
            foreach (DirectoryInfo subdir in source.GetDirectories())
            {
                DirectoryInfo nextTargetSubDir = target.CreateSubdirectory(subdir.Name);
                CopyAll(subdir, nextTargetSubDir);
            }
        }

        /// <summary>
        /// Turns "Name;Value" entries into properties and takes the migration name from the
        /// FullNumber property.
        /// </summary>
        private static MinorMigrationXmlDto GetMinorMigration(string[] properties)
        {
            var migration = new MinorMigrationXmlDto { Properties = new List<MinorMigrationPropertyXmlDto>() };
            foreach (var item in properties)
            {

                // An entry without ';' makes propInfo[1] fail with an index error, and text after
                // a second ';' is dropped.
                var propInfo = item.Split(';');
                migration.Properties.Add(new MinorMigrationPropertyXmlDto { Name = propInfo[0], Value = propInfo[1] });
            }
            // Find returns null when no FullNumber property is present, so reading Value then
            // throws.
            migration.Name = migration.Properties.Find(item => item.Name == "FullNumber").Value;

            return migration;
        }

        /// <summary>
        /// Проверка, чтобы не сформировать одинаковые пакеты       
        /// </summary>
        /// <param name="readySet">Набор готовых</param>
        /// <param name="migrationName">Название миграции</param>
        /// <exception cref="Exception">Если дубликат найден</exception>
        private static void CheckDuplicateMigration(HashSet<string> readySet, string migrationName)
        {
            // HashSet.Add returns false when the name is already in the set; comparison is ordinal
            // and case-sensitive.
            if (!readySet.Add(migrationName)) //Проверка, чтобы не сформировать одинаковые пакеты
            {
                throw new Exception("Найден дубликат " + migrationName);
            }
        }

        /// <summary>
        /// Сериализация
        /// </summary>
        /// <param name="migration">Пакет</param>
        /// <param name="file">Файл</param>
        private static void Serialize<T>(T migration, string file)
        {
            try
            {
                // The file is written without an XML declaration, indented, as UTF-8 without a
                // byte order mark.
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                XmlWriterSettings settings = new XmlWriterSettings()
                {
                    OmitXmlDeclaration = true,
                    CheckCharacters = false,
                    Indent = true,
                    Encoding = new UTF8Encoding(false)
                };
                // FileMode.Create replaces an existing Migration.xml.
                using (FileStream fs = new FileStream(file, FileMode.Create))
                {
                    using (XmlWriter xmlWriter = XmlWriter.Create(fs, settings))
                    {
                        serializer.Serialize(xmlWriter, migration);
                    }
                }
            }
            catch (Exception exception)
            {
                // The error is printed and thrown again, so the run ends without "Completed".
                Console.WriteLine($"Ошибка сериализации {exception}");
                throw;
            }
        }

        /// <summary>
        /// Получить пару ключ•значение
        /// </summary>
        /// <param name="args">Аргументы запуска приложения</param>
        /// <param name="keyShort">Ключ</param>
        /// <returns>Строка с честным значением</returns>
        private static string? GetArgumentsValue(string[] args, string keyShort)
        {
            // The first argument that matches wins; null means no argument starts with the key.
            // Example: -source="C:\Build\Migration" gives C:\Build\Migration.
            foreach (string arg in args)
            {
                if (arg.StartsWith(keyShort))
                {
                    // The value is the text after the first '='. A key given without '=' (a
                    // switch) gives the key itself. Quotes are removed. Matching is by prefix.
                    string[] keyAndValue = arg.Split('=', 2);
                    return keyAndValue.Length > 1 ? keyAndValue[1].Replace("\"", "") : keyAndValue[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Получить существующий каталог
        /// </summary>
        private static string EnsureDirectory(string path)
        {
            // An empty or null path is returned unchanged without touching the file system.
            if (string.IsNullOrEmpty(path))//Если каталога нет, нет смысла дальше просматривать
            {
                return path;
            }

            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
            }
            catch (Exception exception)
            {
                // A creation error is only printed; the path is still returned, and the caller
                // fails later when it uses the missing folder.
                Console.WriteLine(exception);
            }
            return path;
        }
    }
}
