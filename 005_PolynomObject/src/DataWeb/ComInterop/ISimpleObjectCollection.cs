using System;
using System.ComponentModel;

namespace Polynom.Object.DataWeb.ComInterop
{
	/// <summary>
	/// Описывает коллекцию объектов.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	public interface ISimpleObjectCollection
	{
		/// <summary>
		/// Содержит количество объектов в коллекции.
		/// </summary>
		int Count { get; }

		/// <summary>
		/// Возвращает объект с указанным индексом.
		/// </summary>
		/// <param name="index">Индекс объекта.</param>
		/// <returns>Объект с указанным индексом.</returns>
		ISimpleObject this[int index] { get; }

		/// <summary>
		/// Возвращает объект по идентификатору.
		/// </summary>
		/// <param name="id">Идентификатор объекта.</param>
		/// <returns>Объект с указанным идентификатором.</returns>
		ISimpleObject this[string id] { get; }

		/// <summary>
		/// Добавляет в коллекцию объект с указанным идентификатором и классом.
		/// </summary>
		/// <param name="id">Идентификатор объекта.</param>
		/// <param name="className">Класс объекта.</param>
		/// <returns>Экземпляр добавленного объекта.</returns>
		ISimpleObject Add(string id, string className);

		/// <summary>
		/// Добавляет в коллекцию указанный объект.
		/// </summary>
		/// <param name="obj">Добавляемый объект.</param>
		/// <returns>Добавленный объект.</returns>
		ISimpleObject Add(ISimpleObject obj);

		/// <summary>
		/// Очищает коллекцию.
		/// </summary>
		void Clear();

		/// <summary>
		/// Проверяет наличие в коллекции объекта с указанным идентификатором.
		/// </summary>
		/// <param name="id">Проверяемый идентификатор.</param>
		/// <returns>True, если объект с данным идентификатором содержится в коллекции; False в противном случае.</returns>
		bool Contains(string id);

		/// <summary>
		/// Проверяет наличие в коллекции указанного объекта.
		/// </summary>
		/// <param name="obj">Проверяемый объект.</param>
		/// <returns>True, если в коллекции содержится указанный объект; False в противном случае.</returns>
		bool Contains(ISimpleObject obj);

		/// <summary>
		/// Десериализует коллекцию из данных в указанном формате.
		/// </summary>
		/// <param name="data">Данные.</param>
		void Deserialize(object data);

		/// <summary>
		/// Возвращает массив, содержащий объекты, удовлетворяющие указанному фильтру.
		/// </summary>
		/// <param name="filter">Фильтр.</param>
		/// <returns>Массив, содержащий объекты, удовлетворяющие указанному фильтру, или null, если объекты не найдены.</returns>
		ISimpleObject[] Find(string filter);

		/// <summary>
		/// Вставляет в коллекцию объект с указанным идентификатором и классом.
		/// </summary>
		/// <param name="index">Индекс вставки.</param>
		/// <param name="id">Идентификатор объекта.</param>
		/// <param name="className">Класс объекта.</param>
		/// <returns>Вставленный объект.</returns>
		ISimpleObject Insert(int index, string id, string className);

		/// <summary>
		/// Вставляет в коллекцию указанный объект.
		/// </summary>
		/// <param name="index">Индекс вставки.</param>
		/// <param name="obj">Вставляемый объект.</param>
		/// <returns>Вставленный объект.</returns>
		ISimpleObject Insert(int index, ISimpleObject obj);

		/// <summary>
		/// Удаляет из коллекции указанный объект.
		/// </summary>
		/// <param name="obj">Удаляемый объект.</param>
		/// <returns>True, если объект найден и успешно удален; False в противном случае.</returns>
		bool Remove(ISimpleObject obj);

		/// <summary>
		/// Удаляет из коллекции объект с указанным идентификатором.
		/// </summary>
		/// <param name="id">Идентификатор объекта.</param>
		/// <returns>True, если объект с указанным идентификатором найден и успешно удален; False в противном случае.</returns>
		bool Remove(string id);

		/// <summary>
		/// Сериализует коллекцию в виде Xml дерева (<see cref="System.Xml.XmlElement">[] XmlElement</see>)
		/// или потока данных (<see cref="byte">byte[]</see>).
		/// </summary>
		/// <param name="format">Формат сериализации</param>
		/// <returns>Экземпляр сериализованных данных.</returns>
		object Serialize(SerializationFormat format);
	}
}
