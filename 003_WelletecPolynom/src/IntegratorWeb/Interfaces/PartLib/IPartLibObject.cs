using System.ComponentModel;
using Polynom.Object.DataWeb.ComInterop;
using Welletec.Polynom.Api;


namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{
	/// <summary>Интерфейс объекта полученного в результате выбора.</summary>
	[Description("Interface of object obtained from materials guide.")]
	public interface IPartLibObject : ISimpleObject
	{
		/// <summary>Id объекта библиотеки</summary>
		string ObjectId { get; }
		/// <summary>Имя объекта</summary>
		string DisplayName { get; }
		/// <summary>Класс объекта</summary>
		string ClassId { get; }
		/// <summary>Полное описание объекта в формате XML</summary>
		string Xml { get; }

		/// <summary>Параметры для вывода данных объекта в формате XML.</summary>
		string GetExportAttrs();

		/// <summary> Родительская группа. </summary>
		IGroup OwnerGroup { get; set; }

	}
}
