using System;
namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{

	/// <summary>
	/// Интерфейс возвращает состояние (метод - IntegratorStatus GetStatus())
	/// </summary>
	[Flags]
	public enum IntegratorStatus : int
	{
		/// <summary>
		/// Не выполнялось
		/// </summary>
		Cancelled = 0,

		/// <summary>
		/// Выполнение прошло успешно
		/// </summary>
		Connected = 1,

		/// <summary>
		/// Создана новая запись в БД
		/// </summary>
		CreatedNewElement = 2,
		
		/// <summary>
		/// Выдано предупреждение
		/// </summary>
		ShowError = 4,

		/// <summary>
		/// Создан 2D-элемент
		/// </summary>
		Created2DElement = 8,
	}

}
