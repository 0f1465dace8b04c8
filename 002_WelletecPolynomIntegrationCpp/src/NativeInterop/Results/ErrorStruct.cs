using System;

namespace Welletec.Polynom.IntegrationCpp.NativeInterop.Results;

/// <summary>
/// Carries a managed exception to native code as three strings: full type name, message and stack
/// trace. A null type name or stack trace gives a zero pointer.
/// </summary>
internal struct ErrorStruct : INativeData<ErrorStruct>
{
	/// <summary>
	/// Тип исключения.
	/// </summary>
	public IntPtr Type;

	/// <summary>
	/// Сообщение об исключении.
	/// </summary>
	public IntPtr Message;

	/// <summary>
	/// Трассировка стека исключения.
	/// </summary>
	public IntPtr StackTrace;

	/// <summary>
	/// Получить указатель на структуру ошибки.
	/// </summary>
	/// <param name="exception">Исключение.</param>
	/// <returns>Указатель на структуру ошибки.</returns>
	public static nint Create(Exception exception)
	{
		return new ErrorStruct
		{
			Type = exception.GetType().FullName.StringToPtr(),
			Message = exception.Message.StringToPtr(),
			StackTrace = exception.StackTrace.StringToPtr()
		}.StructureToPtr();
	}

	/// <summary>
	/// Освободить память структуры ошибки.
	/// </summary>
	/// <param name="ptr">Указатель на структуру ошибки.</param>
	public static void FreeInnerData(IntPtr ptr)
	{
		// Each string is freed on its own, and zero fields are skipped by FreeString.
		if (ptr.PtrToStructure<ErrorStruct>() is { } structure)
		{
			structure.Type.FreeString();
			structure.Message.FreeString();
			structure.StackTrace.FreeString();
		}
	}
}
