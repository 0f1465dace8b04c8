using Polynom.Object.DataWeb.ComInterop;
using Polynom.Object.DataWeb.Interfaces;
using Polynom.Object.DataWeb.Models;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.Materials
{
	/// <summary>
	/// Интерфейс объекта полученного в результате выбора из интерфейса Materials.
	/// </summary>
	public interface IMaterialsObject : ISimpleObject
	{
		#region Свойства

		/// <summary> Отображаемое имя класса. </summary>
		string DisplayClassName { get; }
		/// <summary> Имя. </summary>
		string Name { get; }
		/// <summary> Отображаемое имя. </summary>
		string DisplayName { get; }
		/// <summary> Описание. </summary>
		string Description { get; }
		/// <summary> Обозначение. </summary>
		string Designation { get; }
		
		#endregion // Свойства
		
		#region Методы		

		/// <summary>Возвращает значение свойства интегратора IMaterialsObject по имени атрибута.</summary>
		/// <param name = "name"> Имя атрибута. </param>
		/// <returns> Значение атрибута или всех атрибутов выбранного объекта в случае пустой строки. </returns>
		string GetAttributeValue(string name);

		/// <summary>Позволяет получить объект IMaterialsObject.</summary>
		/// <param name = "className"> Имя класса в файле локации объекта. Например "Locationdoc", "MNature". </param>
		IMaterialsObject GetObject(string className);

		/// <summary>Предназначен для получения объекта-группы.</summary>
		ISimpleObject GetGroup();

		/// <summary>Предоставляет доступ к коллекции GradePropVal для выбранного объекта IMaterialsObject.</summary>
		IMaterialsPropValue[] GetProperties();

		/// <summary>Получение свойства IMaterialsPropValue по имени или идентификатору.
		/// </summary>
		/// <param name="nameorid">Имя или идентификатор</param>
		/// <returns>Объект свойства. null  если не найден.</returns>
		IMaterialsPropValue GetProperty(string nameorid);

		/// <summary>Предоставляет доступ к соответствующей коллекции Mat для выбранного объекта IMaterialsObject.</summary>
		IMaterialsObject[] GetSubstitutes();

		/// <summary>Преобразует объект IMaterialsObject в ISimpleObject (результат выбора в БД материалов). </summary>
		SimpleObject AsSimpleObject();

		/// <summary> Импорт полей объекта в XML-формате.</summary>
		ISimpleObject AsISimpleObject();

		/// <summary>Параметры для вывода данных объекта в формате XML.</summary>
		string GetExportAttrs();
		#endregion //Методы

		#region Свойство

		/// <summary>Содержит описание объекта в формате XML.</summary>
		string Xml { get; }
		#endregion //Свойство

	}

}
