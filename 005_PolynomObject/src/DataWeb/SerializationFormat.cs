using System;

namespace Polynom.Object.DataWeb
{
	/// <summary>
	/// Описывает возможные форматы сериализации.
	/// </summary>
	public enum SerializationFormat
	{
		/// <summary>
		/// Бинарный формат.
		/// </summary>
		Binary,
		/// <summary>
		/// Xml-формат.
		/// </summary>
		Xml,
		/// <summary>
		/// JSON-формат.
		/// </summary>
		JSON,
		/// <summary>
		/// Xml-формат, значения атрибутов в секциях CDATA.
		/// </summary>
		CDATA
	}
}
