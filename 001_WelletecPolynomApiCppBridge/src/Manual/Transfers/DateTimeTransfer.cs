using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;
using String = System.String;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

/// <summary>
/// Класс реализует функции трансфера для объектов <see cref="DateTime"/> и <see cref="IntPtr"/>.
/// </summary>
public static class DateTimeTransfer
{
	#region Methods

	/// <summary>
	/// Метод получения даты и времени по указателю.
	/// </summary>
	/// <param name="value"> Указатель на незанятую память. </param>
	/// <returns> Возвращает объект типа <see cref="DateTime"/> из памяти значения <paramref name="value"/>. </returns>
	public static DateTime GetDateTimeBy(IntPtr value)
	{
		try
		{
			// Ticks and Kind are read; Kind is taken as the DateTimeKind number held by the
			// struct.
			var dateTimeStruct = MarshalWrapper.PtrToStructure<DateTimeStruct>(value);
			return new DateTime(dateTimeStruct.Ticks, (DateTimeKind)dateTimeStruct.Kind);
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод получения указателя на память объекта <see cref="DateTime"/>.
	/// </summary>
	/// <param name="dateTime"> Объект <see cref="DateTime"/>. </param>
	/// <returns> Указатель на свободную память. </returns>
	public static IntPtr GetPtrBy(DateTime? dateTime)
	{
		try
		{
			// Null becomes a zero pointer, so callers must expect IntPtr.Zero for a missing date.
			if (dateTime == null)
			{
				return IntPtr.Zero;
			}
			var dateTimeValue = dateTime.Value;
			var dateTimeKind = dateTimeValue.Kind;
			var ticks = dateTimeValue.Ticks;
			// Kind is sent as the DateTimeKind number: Unspecified 0, Utc 1, Local 2.
			var dateTimeStruct = new DateTimeStruct
								  {
									  Ticks = ticks,
									  Kind = (int)dateTimeKind,
								  };
			var dateTimeStructPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(dateTimeStruct));
			MarshalWrapper.StructureToPtr(dateTimeStruct, dateTimeStructPtr, false);
			return dateTimeStructPtr;
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод освобождения результата даты и времени.
	/// </summary>
	/// <param name="ptr"> Указатель на результат даты и времени. </param>
	public static void FreeDateTimeResult(IntPtr ptr)
	{
		var intPtrResult = IntPtrResultTransfer.GetIntPtrResultBy(ptr);
		MarshalWrapper.FreeHGlobal(ptr);
		IntPtrResultTransfer.FreeIntPtrResultStruct(intPtrResult);
		var resultPtr = intPtrResult.Result;
		// The struct holds only values, so freeing its block is enough; a zero Result is skipped.
		if (resultPtr != IntPtr.Zero)
		{
			var dateTimeStruct = MarshalWrapper.PtrToStructure<DateTimeStruct>(resultPtr);
			MarshalWrapper.FreeHGlobal(resultPtr);
		}
	}

	#endregion
}
