/*
 * Routes this assembly's native imports through its own loader. Init registers Resolve, which maps
 * the import name to a platform file name and then tries to load it from three places in turn:
 * beside the assembly, relative to the working directory, and finally the runtime's default
 * search.
 */
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.IntegratorWeb.Modules
{
  /// <summary>
  /// Устанавливает обработчик загрузки динамической библиотеки.
  /// Учитывает нестандартное расположение нативных файлов относительно управляемого
  /// </summary>
  public static class NativeImportResolver
  {
    /// <summary>
    /// Установить обработчик импорта для плагина.
    /// Необходимо явно вызывать до обращения к нативному коду.
    /// </summary>
    public static void Init()
    {
      // The runtime accepts only one resolver per assembly and throws on a second registration, so
      // Init may run only once.
      NativeLibrary.SetDllImportResolver(
        typeof(NativeImportResolver).Assembly,
         static (libraryPath, assembly, searchPath) => Resolve(libraryPath, assembly, searchPath));
    }

    private static nint Resolve(string libraryPath, Assembly assembly, DllImportSearchPath? searchPath)
    {
      var directory = Path.GetDirectoryName(libraryPath) ?? "";

      var libraryName = Path.GetFileName(libraryPath);
      libraryName = FormatLibraryName(libraryName);

      // For the import "native/foo" on Linux, this tries "<assembly folder>/native/libfoo.so".
      if (NativeLibrary.TryLoad(Path.GetFullPath(Path.Combine(Path.GetDirectoryName(assembly.Location) ?? "", directory, libraryName)), out var handle))
      {
        return handle;
      }

      if (NativeLibrary.TryLoad(Path.GetFullPath(Path.Combine(directory, libraryName)), out handle))
      {
        return handle;
      }

      // Unlike TryLoad, this throws when the default search also finds nothing.
      return NativeLibrary.Load(libraryPath, assembly, searchPath);
    }

    private static string FormatLibraryName(string libraryName)
    {
      if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
      {
        return $"{libraryName}.dll";
      }
      else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
      {
        return $"lib{libraryName}.so";
      }

      // On other systems the name is passed on unchanged.
      return libraryName;
    }
  }
}
