using Polynom.Object.DataWeb.ComInterop;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{
	/// <summary>Обозначение (строка исполнения) объекта библиотеки.</summary>
	public interface IPartLibDesignation : ISimpleObject
	{
	}
}
