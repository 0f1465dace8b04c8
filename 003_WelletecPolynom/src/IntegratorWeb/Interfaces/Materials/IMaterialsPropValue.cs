using Polynom.Object.DataWeb.ComInterop;
using Polynom.Object.DataWeb.Models;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.Materials
{
	/// <summary>
	/// Интерфейс свойства полученного в результате выбора из интерфейса Materials.
	/// </summary>
	public interface IMaterialsPropValue : ISimpleObject
	{
		/// <summary>
		/// Возвращает объект IMaterialsPropDef для выбранного объекта IMaterialsPropValue.
		/// </summary>
		IMaterialsPropDef Definition { get; }
		/// <summary>
		/// Значение свойства
		/// </summary>
		string Value { get; }
		/// <summary>
		/// Минимальное значение свойства
		/// </summary>
		string MinValue { get; }
		/// <summary>
		/// Максимальное значение свойства
		/// </summary>
		string MaxValue { get; }
		/// <summary>
		/// Значение с единицей измерения
		/// </summary>
		string DisplayValue { get; }
		/// <summary>
		/// Контекст
		/// </summary>
		string Context { get; }
		/// <summary>Преобразует объект IMaterialsPropValue в ISimpleObject (результат выбора в БД материалов). </summary>
		SimpleObject AsSimpleObject();
	}

}
