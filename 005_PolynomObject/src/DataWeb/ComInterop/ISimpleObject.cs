using System;
using System.ComponentModel;

namespace Polynom.Object.DataWeb.ComInterop
{
	/// <summary>
	/// Описывает простой объект
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	public interface ISimpleObject
	{
		/// <summary>
		/// Содержит коллекцию атрибутов.
		/// </summary>
		ISimpleObjectAttributeCollection Attributes { get; }

		/// <summary>
		/// Содержит класс объекта.
		/// </summary>
		string Class { get; }

		/// <summary>
		/// Содержит идентификатор объекта.
		/// </summary>
		string Id { get; }

		/// <summary>
		/// Содержит коллекцию содержащихся в данном объекте объектов.
		/// </summary>
		ISimpleObjectCollection Objects { get; }

		/// <summary>
		/// Содержит объект-владелец.
		/// </summary>
		ISimpleObject Owner { get; }

		/// <summary>
		/// Десериализует объект из <see cref="System.Xml.XmlElement">XML</see> дерева или <see cref="byte">байтов</see>.
		/// </summary>
		/// <param name="data">Данные для десериализации.</param>
		void Deserialize(object data);

		/// <summary>
		/// Сериализует объект в виде Xml дерева (<see cref="System.Xml.XmlElement">[] XmlElement</see>)
		/// или потока данных (<see cref="byte">byte[]</see>).
		/// </summary>
		/// <param name="format">Формат сериализации</param>
		/// <returns>Данные сериализации.</returns>
		object Serialize(SerializationFormat format);
	}
}
