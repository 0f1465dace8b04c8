using System;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.IntegrationCpp.NativeInterop;

internal static partial class MarshalUtils
{
	/// <summary>
	/// Освобождает память структуры.
	/// </summary>
	/// <typeparam name="T">Тип структуры.</typeparam>
	/// <param name="ptr">Указатель на структуру, которую требуется освободить.</param>
	internal static void FreeStructure<T>(this IntPtr ptr)
		where T : struct, INativeData<T>
	{
		// A zero pointer is skipped. The inner data goes first, while the structure can still be
		// read; then the block at ptr itself.
		if (ptr == IntPtr.Zero)
		{
			return;
		}

		T.FreeInnerData(ptr);
		Marshal.FreeHGlobal(ptr);
	}
}
