namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

/// <summary>
/// Трансфер перечислений.
/// </summary>
public static class EnumTransfer
{
	#region Methods

	/// <summary>
	/// Метод получения значения перечисления по его числовому ключу.
	/// </summary>
	/// <param name="value"> Числовой ключ. </param>
	/// <typeparam name="T"> Тип перечисления. </typeparam>
	/// <returns> Перечисление. </returns>
	public static T GetEnumBy<T>(int value) where T : struct, Enum
	{
		try
		{
			// value is an index into Enum.GetValues, which is sorted by underlying value. For { A
			// = 5, B = 7 }, an index of 1 gives B. An index out of range throws.
			return Enum.GetValues<T>().GetValue(value) as T? ?? default;
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	#endregion
}
