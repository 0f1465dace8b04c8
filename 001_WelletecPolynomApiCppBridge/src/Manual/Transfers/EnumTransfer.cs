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
			// value is the underlying numeric value of the enum member. For { A = 5, B = 7 }, a
			// value of 7 gives B.
			return (T)Enum.ToObject(typeof(T), value);
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	#endregion
}
