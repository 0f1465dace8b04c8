using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.IntegrationCpp.NativeInterop;

namespace Welletec.Polynom.IntegrationCpp.Structures;

/// <summary>
/// Структура авторизации на сервере.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct LoginStruct : INativeData<LoginStruct>
{
    // Pointer to login
    // Login is a array of 16 bytes - Guid.
    public IntPtr GuidBytes;

    /// <summary>
    /// Создаёт структуру на основе авторизационных данных менеджера
    /// </summary>
    public static LoginStruct? Create(Guid guid)
    {
        // An empty Guid yields null and allocates nothing.
        if (guid == Guid.Empty)
            return null;

        // ToByteArray writes the first three Guid fields little-endian: 00112233-4455-6677-…
        // becomes 33 22 11 00 55 44 77 66 …, and native code must read that layout.
        return new LoginStruct { GuidBytes = MarshalUtils.ArrayOfBytesToPtr(guid.ToByteArray()) };
    }

    /// <summary>
    /// Освобождает неуправляемую память, выделенную под авторизационные данные
    /// </summary>
    /// <param name="ptr">Указатель на структуру</param>
    public static void FreeInnerData(IntPtr ptr)
    {
        var data = MarshalUtils.PtrToStructure<LoginStruct>(ptr);
        if (data != null)
        {
            // Only the byte array is released here, not the memory at ptr itself.
            MarshalUtils.FreeArrayOfBytes(data.Value.GuidBytes);
        }
    }
}
