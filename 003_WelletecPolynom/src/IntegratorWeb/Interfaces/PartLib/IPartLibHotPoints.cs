using Polynom.Object.DataWeb.ComInterop;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{
	/// <summary>Точки привязки.</summary>
	public interface IPartLibHotPoints : ISimpleObject
	{
	}
}
