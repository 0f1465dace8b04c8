using System.ComponentModel;

namespace Polynom.Object.DataWeb.ComInterop
{
	/// <summary>
	/// Описывает коллекцию аттрибутов простого объекта.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	public interface ISimpleObjectAttributeCollection
	{
		/// <summary>
		/// Содержит количество атрибутов в коллекции.
		/// </summary>
		int Count { get; }

		/// <summary>
		/// Возвращает атрибут с указанным индексом.
		/// </summary>
		/// <param name="index">Индекс атрибута.</param>
		/// <returns>Экземпляр атрибута с указанным индексом.</returns>
		ISimpleObjectAttribute this[int index] { get; }

		/// <summary>
		/// Возвращает атрибут с указанным именем.
		/// </summary>
		/// <param name="name">Имя атрибута.</param>
		/// <returns>Экземпляр атрибута с указанным именем.</returns>
		ISimpleObjectAttribute this[string name] { get; }

		/// <summary>
		/// Добавляет атрибут с указанным именем и значением
		/// </summary>
		/// <param name="name">Имя атрибута.</param>
		/// <param name="value">Значение атрибута.</param>
		/// <returns>Экземпляр атрибута, оказавшегося в коллекции в результате работы метода.</returns>
		ISimpleObjectAttribute Add(string name, string value);

		/// <summary>
		/// Очищает коллекцию атрибутов.
		/// </summary>
		void Clear();

		/// <summary>
		/// Проверяет наличие в коллекции атрибута с указанным именем.
		/// </summary>
		/// <param name="name">Имя проверяемого атрибута.</param>
		/// <returns>True, если в коллекции содержится атрибут с указанным именем; False в противном случае.</returns>
		bool Contains(string name);

		/// <summary>
		/// Проверяет наличие в коллекции указанного атрибута.
		/// </summary>
		/// <param name="attr">Проверяемый атрибут.</param>
		/// <returns>True, если в коллекции содержится указанный атрибут;  False в противном случае.</returns>
		bool Contains(ISimpleObjectAttribute attr);

		/// <summary>
		/// Удаляет из коллекции атрибут с указанным именем.
		/// </summary>
		/// <param name="name">Имя удаляемого атрибута.</param>
		/// <returns>True, если атрибут с указанным именем был успешно удален; False в противном случае.</returns>
		bool Remove(string name);
	}
}
