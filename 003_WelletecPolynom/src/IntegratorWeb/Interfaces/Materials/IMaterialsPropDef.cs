using Polynom.Object.DataWeb.ComInterop;
using Polynom.Object.DataWeb.Models;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.Materials
{
	/// <summary>
	/// Интерфейс определения классификационного свойства меры.
	/// </summary>
	public interface IMaterialsPropDef : ISimpleObject
	{
		/// <summary>
		/// Название
		/// </summary>
		string Name { get; }
		/// <summary>
		/// Обозначение меры
		/// </summary>
		string MUnitDesignation { get; }
		/// <summary>
		/// Идентификатор
		/// </summary>
		string MUnitId { get; }
		/// <summary>
		/// Название меры
		/// </summary>
		string MNatureName { get; }
		/// <summary>
		/// Идентификатор меры
		/// </summary>
		string MNatureId { get; }
		/// <summary>
		/// Тип свойства: качественная, количественная или текстовая.
		/// </summary>
		int Type { get; }

		/// <summary>Преобразует объект IMaterialsPropDef в ISimpleObject (результат выбора в БД материалов). </summary>
		SimpleObject AsSimpleObject();
	}
}
