using System;
using System.ComponentModel;

namespace Polynom.Object.DataWeb.ComInterop
{
	/// <summary>
	/// Описывает атрибут простого объекта.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	public interface ISimpleObjectAttribute
	{
		/// <summary>
		/// Содержит имя атрибута.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Содержит ссылку на объект, которому принадлежит данный атрибут.
		/// </summary>
		ISimpleObject Owner { get; }

		/// <summary>
		/// Содержит значение атрибута.
		/// </summary>
		string Value { get; set; }
	}
}
