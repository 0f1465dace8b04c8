using System;

namespace Welletec.Polynom.IntegrationCpp.NativeInterop.Results;

/// <summary>
/// Результат работы методов.
/// </summary>
internal static class Result
{
	/// <summary>
	/// Получить указатель на успешный результат.
	/// </summary>
	/// <typeparam name="T">Тип структуры.</typeparam>
	/// <param name="result">Результат.</param>
	/// <returns>Указатель на успешный результат.</returns>
	public static IntPtr Ok<T>(T result)
		where T : struct, INativeData<T>
	{
		// Error zero marks success. Result points to a separately allocated copy of the structure.
		return new ResultStruct
		{
			Result = result.StructureToPtr(),
			Error = 0
		}.StructureToPtr();
	}

	/// <summary>
	/// Получить указатель на успешный результат.
	/// </summary>
	/// <typeparam name="T">Тип структуры.</typeparam>
	/// <param name="result">Результат.</param>
	/// <returns>Указатель на успешный результат.</returns>
	public static IntPtr Ok<T>(T? result)
		where T : struct, INativeData<T>
	{
		// A null value leaves Result zero, so the native side must check it before dereferencing.
		IntPtr resultPtr = IntPtr.Zero;
		if (result is { } value)
		{
			resultPtr = value.StructureToPtr();
		}

		return new ResultStruct
		{
			Result = resultPtr,
			Error = 0
		}.StructureToPtr();
	}

	/// <summary>
	/// Получить указатель на успешный результат.
	/// </summary>
	/// <param name="result">Результат.</param>
	/// <returns>Указатель на успешный результат.</returns>
	public static IntPtr Ok(int result)
	{
		// The integer is stored in the pointer-sized Result field itself, not behind a pointer.
		return new ResultStruct
		{
			Result = result,
			Error = 0
		}.StructureToPtr();
	}

	/// <summary>
	/// Получить указатель на успешный результат.
	/// </summary>
	/// <param name="result">Результат.</param>
	/// <returns>Указатель на успешный результат.</returns>
	public static IntPtr Ok(bool result)
	{
		// The flag is stored directly in Result as 1 or 0.
		return new ResultStruct
		{
			Result = result.BoolToByte(),
			Error = 0
		}.StructureToPtr();
	}

	/// <summary>
	/// Получить указатель на успешный результат.
	/// </summary>
	/// <param name="result">Результат.</param>
	/// <returns>Указатель на успешный результат.</returns>
	public static IntPtr Ok(string? result)
	{
		return new ResultStruct
		{
			Result = result.StringToPtr(),
			Error = 0
		}.StructureToPtr();
	}

	/// <summary>
	/// Получить указатель на успешный результат.
	/// </summary>
	/// <returns>Указатель на успешный результат.</returns>
	public static IntPtr Ok()
	{
		// Both fields are zero: success with no payload.
		return new ResultStruct
		{
			Result = 0,
			Error = 0
		}.StructureToPtr();
	}

	/// <summary>
	/// Получить указатель на неуспешный результат.
	/// </summary>
	/// <param name="e">Исключение.</param>
	/// <returns>Указатель на неуспешный результат.</returns>
	public static IntPtr Err(Exception e)
	{
		// Result is zero and Error points to a separately allocated ErrorStruct.
		return new ResultStruct
		{
			Result = 0,
			Error = ErrorStruct.Create(e)
		}.StructureToPtr();
	}
}

/// <summary>
/// Структура, содержащая в себе результат работы методов.
/// </summary>
internal struct ResultStruct : INativeData<ResultStruct>
{
	/// <summary>
	/// Результат.
	/// </summary>
	public IntPtr Result;

	/// <summary>
	/// Ошибка.
	/// </summary>
	public IntPtr Error;

	/// <summary>
	/// Освободить память структуры результата работы методов.
	/// </summary>
	/// <param name="ptr">Указатель на структуру результата работы методов.</param>
	public static void FreeInnerData(IntPtr ptr)
	{
		// Only Error is freed here. Depending on the Ok overload that built it, Result may hold an
		// integer or a flag rather than a pointer.
		if (ptr.PtrToStructure<ResultStruct>() is { } structure)
		{
			MarshalUtils.FreeStructure<ErrorStruct>(structure.Error);
		}
	}
}
