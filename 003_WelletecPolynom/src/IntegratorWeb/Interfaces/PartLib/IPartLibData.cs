using Polynom.Object.DataWeb.ComInterop;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{
	/// <summary>Данные объекта библиотеки.</summary>
	public interface IPartLibData : ISimpleObject
	{
	}
}
