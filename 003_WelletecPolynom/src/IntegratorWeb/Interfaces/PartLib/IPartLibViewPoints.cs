using Polynom.Object.DataWeb.ComInterop;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{
	/// <summary>Видовые точки.</summary>
	public interface IPartLibViewPoints : ISimpleObject
	{
	}
}
