using System;

namespace Welletec.Polynom.IntegrationCpp.NativeInterop;

/// <summary>
/// Интерфейс, который обязан реализовывать метод освобождения памяти структуры, используемый маршаллерами.
/// </summary>
/// <typeparam name="T">Тип структуры, которую требуется освободить.</typeparam>
internal interface INativeData<in T>
	where T : INativeData<T>
{
	/// <summary>
	/// Освобождает память структуры.
	/// </summary>
	static abstract void FreeInnerData(IntPtr ptr);
}
