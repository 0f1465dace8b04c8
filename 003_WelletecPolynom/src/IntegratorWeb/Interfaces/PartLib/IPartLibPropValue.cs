using Polynom.Object.DataWeb.ComInterop;
namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{
	/// <summary>
	/// Свойства выбранного объекта библиотеки
	/// </summary>
	public interface IPartLibPropValue : ISimpleObject
	{
		/// <summary>
		/// Имя атрибута без префикса (Например: "Density").
		/// </summary>
		string Name { get; }
		/// <summary>
		/// Значение атрибута.
		/// </summary>
		string Value { get; }
		/// <summary>
		/// Тип атрибута (Например: "Float").
		/// </summary>
		string Type { get; }
		/// <summary>
		/// Код класификационного свойства.
		/// </summary>
		string Code { get; }
	}
}
