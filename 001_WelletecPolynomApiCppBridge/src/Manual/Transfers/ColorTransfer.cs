using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;
using String = System.String;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

/// <summary>
/// Класс трансфер цвет.
/// </summary>
public static class ColorTransfer
{
	#region Methods

	/// <summary>
	/// Метод получения указателя на цвет по цвету.
	/// </summary>
	/// <param name="color"> Цвет. </param>
	/// <returns> Указатель на структуру цвета. </returns>
	public static IntPtr GetPtrBy(System.Drawing.Color color)
	{
		try
		{
			// The four channels are copied one to one, so a named colour loses its name and keeps
			// only its ARGB value.
			var colorStruct = new ColorStruct
							  {
								  A = color.A,
								  R = color.R,
								  G = color.G,
								  B = color.B,
							  };
			// The block holds only channel values, so a single FreeHGlobal in FreeColorResult
			// releases everything.
			var colorPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(colorStruct));
			MarshalWrapper.StructureToPtr(colorStruct, colorPtr, true);
			return colorPtr;
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод получения цвета по указателю на цвет.
	/// </summary>
	/// <param name="colorPtr"> Указатель на цвет. </param>
	/// <returns> Цвет. </returns>
	public static System.Drawing.Color GetColorByPtr(IntPtr colorPtr)
	{
		try
		{
			var colorStruct = MarshalWrapper.PtrToStructure<ColorStruct>(colorPtr);
			// FromArgb takes alpha first, which matches the A, R, G, B order written by GetPtrBy.
			return System.Drawing.Color.FromArgb(colorStruct.A, colorStruct.R, colorStruct.G, colorStruct.B);
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод освобождения результата константы цвета.
	/// </summary>
	/// <param name="ptr"> Указатель на результат константы цвета. </param>
	public static void FreeColorResult(IntPtr ptr)
	{
		// The result struct is copied out before its block is freed, and Result is then read from
		// this copy.
		var intPtrResult = IntPtrResultTransfer.GetIntPtrResultBy(ptr);
		MarshalWrapper.FreeHGlobal(ptr);
		IntPtrResultTransfer.FreeIntPtrResultStruct(intPtrResult);
		var resultPtr = intPtrResult.Result;
		if (resultPtr != IntPtr.Zero)
		{
			var colorStruct = MarshalWrapper.PtrToStructure<ColorStruct>(resultPtr);
			MarshalWrapper.FreeHGlobal(resultPtr);
		}
	}

	#endregion
}
