using System.Runtime.InteropServices;
using System.Text;

namespace Welletec.Polynom.IntegratorWeb.Modules
{
  /// <summary>
  /// Реализация маршалинга строк для взаимодействия с нативным кодом.
  /// <para>
  /// При marshaling как UnmanagedType.LPWStr отсутствует возможность указать для какой ОС выполняется взаимодействие,
  /// что не позволяет корректно спроксировать строку для разных ОС с разной реализацией wchar_t.
  /// </para>
  /// </summary>
  public class MarshalNativeStrings : ICustomMarshaler
  {
    private static readonly MarshalNativeStrings Instance = new MarshalNativeStrings();

    public static ICustomMarshaler GetInstance(string cookie) => Instance;

    public int GetNativeDataSize() => nint.Size;

    public void CleanUpManagedData(object managedObj) { }

    public void CleanUpNativeData(nint pNativeData)
    {
      if (pNativeData != nint.Zero)
      {
        Marshal.FreeHGlobal(pNativeData);
      }
    }

    public nint MarshalManagedToNative(object managedObj)
    {
      // A null or non-string value becomes a null pointer, which CleanUpNativeData skips.
      if (!(managedObj is string str))
        return nint.Zero;

      if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
      {
        // Windows wchar_t is two bytes, so UTF-16 is used here.
        return Marshal.StringToHGlobalUni(str);
      }
      else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
      {
        // под Linux wchar_t имеет размер 4 байта и нужно прочитать как UTF32. В целом, обычно размер wchar_t = 4 байта
        var utf32Bytes = Encoding.UTF32.GetBytes(str);
        // UTF-32 uses four bytes per code point, plus four for the terminating zero; for example,
        // "ab" takes 8 + 4 = 12 bytes.
        var nativePtr = Marshal.AllocHGlobal(utf32Bytes.Length + 4); // +4 для завершающего \0
        Marshal.Copy(utf32Bytes, 0, nativePtr, utf32Bytes.Length);
        Marshal.WriteInt32(nativePtr, utf32Bytes.Length, 0); //\0
        return nativePtr;
      }

      // On any other OS nothing is allocated.
      return nint.Zero;
    }

    public object MarshalNativeToManaged(nint pNativeData)
    {
      // A null native pointer comes back as an empty string, not null.
      if (pNativeData == nint.Zero)
        return string.Empty;

      if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
      {
        return Marshal.PtrToStringUni(pNativeData) ?? string.Empty;
      }
      else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
      {
        // под Linux wchar_t имеет размер 4 байта
        int length = 0;
        // Counts 4-byte units up to the first zero unit, so the native buffer must be
        // zero-terminated.
        while (Marshal.ReadInt32(pNativeData, length * 4) != 0)
        {
          length++;
        }

        var utf32Bytes = new byte[length * 4];
        Marshal.Copy(pNativeData, utf32Bytes, 0, utf32Bytes.Length);

        return Encoding.UTF32.GetString(utf32Bytes);
      }

      return string.Empty;
    }
  }
}
